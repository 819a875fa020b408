/*
 * Describes an activity: a scheduled, timed unit of work with attendee bounds, link ids, multitask
 * and remote flags, and display fields. It also holds strings for dependencies, parameters and a
 * method body, plus an auto-run flag, a consent key and a main-entity flag. It takes scheduling
 * and time contracts and IPrimaryDecisionBox. The attendee bounds reuse the SportsManagement
 * constants and ErrorResources messages.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface IActivity : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// PreselectedValue is a plain string, with no declared format at this level.
        /// </summary>
        string PreselectedValue { get; set; }
        /// <summary>
        /// The property has the same name as its enum type, OnActivityCompletion.
        /// </summary>
        OnActivityCompletion OnActivityCompletion { get; set; }
        bool? IsApparatus { get; set; }
        /// <summary>
        /// The activity's attendee limits come from the SportsManagement model collection, the same
        /// constants ITeamMatch uses.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthMaxAttendees, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMaxAttendeesMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMaxAttendeesMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int MaxAttendees { get; set; }
        /// <summary>
        /// MinAttendees has its own constants, and no attribute relates it to MaxAttendees.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthMinAttendees, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMinAttendeesMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthMinAttendeesMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int MinAttendees { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        bool? IsMultitask { get; set; }
        bool? IsRemoteTask { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Dependency, Parameters and MethodBody are untyped strings, so any structure in them
        /// depends on the code that reads them, not on this contract.
        /// </summary>
        string Dependency { get; set; }
        string Parameters { get; set; }
        string MethodBody { get; set; }
        /// <summary>
        /// AutoRun is nullable, so code reading it must decide how unset differs from false.
        /// </summary>
        bool? AutoRun { get; set; }
        /// <summary>
        /// EntityConsentKey is a non-nullable int, so it always holds a value, zero included.
        /// </summary>
        int EntityConsentKey { get; set; }
        bool? IsMainEntity { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
