/*
 * Declares the read-write property contract for a group invitation. It holds optional consent and
 * invitation IDs, an email invitation string and an acceptance flag, alongside image, icon,
 * infographic and privacy policy members. Unlike IGroup, it omits ITime.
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
    public interface IGroupInvitation : IUserBase, IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,  IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        Guid? InvitationConsentId { get; set; }
        Guid? InvitationId { get; set; }
        string? EmailInvitation { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        bool? IsInvitationAccepted { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
