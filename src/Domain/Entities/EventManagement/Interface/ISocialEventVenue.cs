/*
 * Defines the properties for booking venues to a social event. It holds links to the event, venue
 * consent and venue, a venue count and a hired flag. It also holds inbound and outbound link ids
 * with an optional message and its lingo key, over tracker, key, time, duration and schedule
 * bases.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EventManagement.Interface;
 public interface ISocialEventVenue: IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? SocialEventId { get; set; }

	Guid? VenueConsentId { get; set; }

	Guid? VenueId { get; set; }

	Int32 NumberOfVenue { get; set; }

	Boolean? IsHired { get; set; }

	/// <summary>
	/// These link ids are Int64 values, unlike the Guid ids elsewhere in this contract.
	/// </summary>
	Int64? LinkInId { get; set; }

	Int64? LinkOutId { get; set; }

	String? LinkingMessage { get; set; }

	Int32? LinkingMessageLingoKey { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
