/*
 * Describes a link from a sport or game to a venue, adding schedule dimensions to the shared
 * Guid-typed base, tracker and time contracts. Every reference here is a nullable Guid, so a
 * record may leave any of them unset.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IGameVenue: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }
        Guid? GameId { get; set; }
        Guid? VenueConsentId { get; set; }
        Guid? VenueId { get; set; }
        int NumberOfVenue { get; set; }
        bool? IsHired { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        /// <summary>
        /// This key is nullable, while the LinkingMessage string beside it lacks the nullable
        /// marker that Icon carries.
        /// </summary>
        int? LinkingMessageLingoKey { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
