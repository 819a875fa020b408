/*
 * Defines the properties of a facility booked for a social event. It is shaped like
 * ISocialEventVenue but links to a facility and facility consent instead of an event and venue. It
 * adds the IPrimaryDecisionBox base and an optional raw-byte thumbnail.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EventManagement.Interface;
 public interface ISocialEventVenueFacility: IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IPrimaryDecisionBox, IScheduleDimension, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	/// <summary>
	/// These are raw bytes whose format this contract does not state, and the value may be null.
	/// </summary>
	Byte[]? Thumbnail { get; set; }

	Guid? FacilityConsentId { get; set; }

	Int32 NumberOfFacility { get; set; }

	Guid? FacilityId { get; set; }

	Boolean? IsHired { get; set; }

	Int64? LinkInId { get; set; }

	Int64? LinkOutId { get; set; }

	String? LinkingMessage { get; set; }

	Int32? LinkingMessageLingoKey { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
