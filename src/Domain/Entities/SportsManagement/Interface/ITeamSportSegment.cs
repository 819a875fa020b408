/*
 * Describes segment progress at the sport level. It holds the same four segment integers, display
 * fields and privacy reference as ITeamGameSegment, but has no game or team reference. Total
 * segments and segments played are validated against shared SportsManagement constants, with
 * messages drawn from ErrorResources.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ITeamSportSegment : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// These TotalSegments constants are shared with ITeamGameSegment, so editing them changes
        /// both contracts.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthTotalSegments, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthTotalSegmentsMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthTotalSegmentsMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int TotalSegments { get; set; }
        /// <summary>
        /// Segments played has its own constants, separate from the total, and no attribute here
        /// requires it to stay at or below TotalSegments.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthSegmentPlayed, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthSegmentPlayedMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthSegmentPlayedMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int SegmentPlayed { get; set; }
        /// <summary>
        /// No attributes are declared on CurrentSegmentNo or OngoingSegmentTracking.
        /// </summary>
        int CurrentSegmentNo { get; set; }
        int OngoingSegmentTracking { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
