/*
 * Declares the read-write property contract for an employee claim as a claim type and value pair,
 * with an icon, an infographic and an optional privacy policy ID. It takes ITime but not the
 * navigation or affiliation contracts that the UI entities use.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement.Interface
{
    public interface IEmployeeClaim : IMainSubCategoryBaseEntityBase<Guid>, ITime, IFlexDataRoute,  ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        string? ClaimType { get; set; }
        string? ClaimValue { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
