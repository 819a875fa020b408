/*
 * Declares the read-write property contract for a group record, taking IUserBase alongside the
 * shared base contracts. It adds optional employer and employee IDs, an image path, an icon, an
 * infographic and a privacy policy ID.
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
    public interface IGroup : IUserBase, IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// The new modifier hides any same-named base member; through IGroup the value is a
        /// nullable long.
        /// </summary>
        new long? SubcategoryTypeId { get; set; }
        Guid? EmployerId { get; set; }
        Guid? EmployeeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
