/*
 * Declares the data a sport venue facility record must expose. It mirrors ISportVenue with
 * facility references in place of venue ones, and also takes IPrimaryDecisionBox and a thumbnail
 * image.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportVenueFacility : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }
        /// <summary>
        /// The thumbnail is held inline as raw bytes, while every other related item here is
        /// referenced by id.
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
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
