/*
 * Declares the read-write property contract that pairs a role and an employee through optional
 * IDs, with image, icon, infographic and privacy policy members on top of the shared base
 * contracts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement.Interface
{
    public interface IGroupRole : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both IDs are nullable, so either side of the pairing may be unset.
        /// </summary>
        Guid? RoleId { get; set; }
        Guid? EmployeeId { get; set; }      
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
