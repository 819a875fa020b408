/*
 * Describes a facility tied to a game, with a thumbnail, consent and link fields. It adds a
 * decision box and schedule dimensions to the shared Guid-typed base contracts. Implementers
 * supply all storage and any checks.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IGameVenueFacility: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime, IPrimaryDecisionBox, IScheduleDimension
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }
        /// <summary>
        /// Raw image bytes, declared non-nullable, whereas LinkingMessage in this contract is
        /// nullable.
        /// </summary>
        byte[] Thumbnail { get; set; }
        Guid? FacilityConsentId { get; set; }
        int NumberOfFacility { get; set; }
        Guid? FacilityId { get; set; }
        bool? IsHired { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string? LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
