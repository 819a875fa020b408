/*
 * Describes a match between a home team and an away team. It adds commentary, location tracking,
 * attendee bounds, link ids, multi-game and remote flags, display fields and a privacy policy
 * reference. Both attendee counts are validated against shared SportsManagement constants, and
 * failure messages come from ErrorResources.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ITeamMatch : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The commentary is referenced by id, and a separate nullable lingo key sits beside it, in
        /// the same id-plus-lingo-key pattern other contracts use for linking messages.
        /// </summary>
        Guid? CommentaryId { get; set; }
        int? CommentaryLingoKey { get; set; }
        bool? IsLocationTracking { get; set; }
        /// <summary>
        /// These MaxAttendees constants are the same ones IActivity uses, so changing them changes
        /// the bounds on both contracts.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthMaxAttendees, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMaxAttendeesMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMaxAttendeesMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int MaxAttendees { get; set; }
        /// <summary>
        /// MinAttendees is bounded by its own constants. No attribute here relates it to
        /// MaxAttendees.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthMinAttendees, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMinAttendeesMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMinAttendeesMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int MinAttendees { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        /// <summary>
        /// Home and away teams are each optional references, so a match can exist with either side
        /// not yet set.
        /// </summary>
        Guid? HomeTeamId { get; set; }
        Guid? AwayTeamId { get; set; }
        /// <summary>
        /// IsMultiGames and IsRemoteGame are nullable, so a consumer has three cases to handle:
        /// true, false or unset.
        /// </summary>
        bool? IsMultiGames { get; set; }
        bool? IsRemoteGame { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
