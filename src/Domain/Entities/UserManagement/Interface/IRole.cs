/*
 * Declares the read-write property contract for a role, with a normalized name, a concurrency
 * stamp, a role number, an optional role type ID, an image path, an icon, an infographic and a
 * privacy policy ID on top of the shared base contracts.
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
    public interface IRole : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,  IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        string? NormalizedName { get; set; }
        string? ConcurrencyStamp { get; set; }
        int RoleNo { get; set; }
        Guid? RoleTypeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Declared with new, as in the sibling contracts, and the value may be null.
        /// </summary>
        new long? SubcategoryTypeId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
