/*
 * Describes how far a team has got through the segments of one game, with optional game and team
 * references. It holds four integers: total segments, segments played, the current segment number
 * and an ongoing tracking value. Display fields and a privacy policy reference complete it. The
 * first two counts carry validation attributes whose limits and messages come from shared
 * constants and error resources.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ITeamGameSegment : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }
        Guid? TeamId { get; set; }
        /// <summary>
        /// The bounds come from the TotalSegments constants in the SportsManagement model
        /// collection, so changing a limit means editing those constants. Failures report through
        /// ErrorResources under the named resource keys.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthTotalSegments, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthTotalSegmentsMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthTotalSegmentsMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int TotalSegments { get; set; }
        /// <summary>
        /// SegmentPlayed has its own constants, separate from those of TotalSegments. No attribute
        /// here ties segments played to the total.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthSegmentPlayed, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthSegmentPlayedMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthSegmentPlayedMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int SegmentPlayed { get; set; }
        /// <summary>
        /// No attributes appear on CurrentSegmentNo or OngoingSegmentTracking, so no limits are
        /// declared for either at this level.
        /// </summary>
        int CurrentSegmentNo { get; set; }
        int OngoingSegmentTracking { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
