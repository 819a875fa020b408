/*
 * Defines the stored shape of a transport in two layers. The abstract TransportCommonBase holds
 * the scalar columns and foreign-key ids, and TransportCommon adds one navigation property per
 * referenced id, each tied to its key by a ForeignKey attribute. Beyond the consent, routing,
 * state, approval, sync and audit fields it shares with the comfort-level entity, the record
 * carries vehicle identifiers, an owner and mileage, route-type flags, attendee limits and
 * scheduling times. ExtendedData maps to a PostgreSQL jsonb column, so extra key-value pairs are
 * stored as one JSON document rather than as separate columns.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using NetTopologySuite.Geometries;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// TRANSPORT MODEL: COMMON BASE
	/// </summary>
	public abstract class TransportCommonBase : MainSubCategoryBaseEntity, ITransport
	{
		#region PROPERTIES

		#region POST CATEGORY/TYPE STRUCTURE

		/// <summary>
		/// This fixed constant overrides the one from MainSubCategoryBaseEntity and differs from
		/// the comfort level's 40011, so the two classes carry distinct values.
		/// </summary>
		public override int EntityKey => 40016;

		#endregion

		#region CATEGORY/TYPE

		public long? SubcategoryTypeId { get; set; }

		#endregion

		#region LIFESTYLE ELEMENTS

		/// <summary>
		/// TransportNo is marked database-generated with Identity, so the database supplies it when
		/// a row is added rather than the application numbering transports.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int TransportNo { get; set; }
		/// <summary>
		/// The vehicle identifiers and colour fields are free strings with no format or uniqueness
		/// rule in this class.
		/// </summary>
		public string ChassisNumber { get; set; }
		public string EngineNumber { get; set; }
		public string TransportColour { get; set; }
		public string TransportColourCode { get; set; }
		public string RegistrationPlate { get; set; }

		#endregion

		#region OWNER PROPOSER

		public Guid? OwnerConsentId { get; set; }
		/// <summary>
		/// OwnerId is a non-nullable Guid, so every transport holds an owner value (Guid.Empty if
		/// never set), while the owner consent id may be null. Only the consent has a navigation
		/// property in TransportCommon.
		/// </summary>
		public Guid OwnerId { get; set; }

		/// <summary>
		/// Mileage is a non-nullable decimal that starts at 0, and no unit is stored with it.
		/// </summary>
		public decimal Mileage { get; set; }

		#endregion

		#region ROUTE TYPE

		/// <summary>
		/// Each route flag is nullable, so null means not stated and differs from false. Several
		/// flags can be true together, and IsIntermodalRoute is stored independently of the others.
		/// </summary>
		public bool? IsRoadway { get; set; }
		public bool? IsCycleway { get; set; }
		public bool? IsFootway { get; set; }
		public bool? IsBridleway { get; set; }
		public bool? IsRailway { get; set; }
		public bool? IsWaterway { get; set; }
		public bool? IsAirway { get; set; }
		public bool? IsIntermodalRoute { get; set; }

		#endregion

		#region ATTENDEES

		/// <summary>
		/// MaxAttendees and MinAttendees are plain ints defaulting to 0, and the class does not
		/// compare them with each other.
		/// </summary>
		public int MaxAttendees { get; set; }
		public int MinAttendees { get; set; }

		#endregion

		#region LIFESTYLE ELEMENTS

		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		#endregion

		#region PRIVACY POLICY

		public Guid? PrivacyPolicyId { get; set; }

		#endregion

		#region RESERVATION CONSENT

		public Guid? ProposerConsentId { get; set; }

		#endregion

		#region PROPOSER

		/// <summary>
		/// PROPOSER ID
		/// </summary>
		public Guid? ProposerId { get; set; }

		/// <summary>
		/// PROPOSER KEY
		/// </summary>
		public long? ProposerKey { get; set; }

		#endregion

		#region TRANSACTION CONSENT

		public Guid? TransactionConsentId { get; set; }

		#endregion

		#region TRANSACTION

		/// <summary>
		/// TRANSACTION ID
		/// </summary>
		public Guid? TransactionId { get; set; }

		/// <summary>
		/// TRANSACTION KEY
		/// </summary>
		public long? TransactionKey { get; set; }

		#endregion

		#region REQUISITION CONSENT

		public Guid? ObjectConsentId { get; set; }

		#endregion

		#region REQUISITION

		/// <summary>
		/// OBJECT ID
		/// </summary>
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// OBJECT AFFILIATION KEY
		/// </summary>
		public long? ObjectAffiliationKey { get; set; }

		#endregion

		#region TIME DURATION ATTRIBUTES

		/// <summary>
		/// StartDateTime, EndDateTime and TimeDuration are separate stored values, and setting one
		/// does not update the others. A caller that wants them to agree must set all three, for
		/// example start 09:00, end 11:30 and a duration of 2:30.
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime { get; set; }

		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime { get; set; }

		public TimeSpan? TimeDuration { get; set; }

		#endregion

		#region OCCURENCE ATTRIBUTES

		/// <summary>
		/// NumberOfSlots and NumberOfShifts are nullable, so an unset count stays distinct from
		/// zero.
		/// </summary>
		public int? NumberOfSlots { get; set; }
		public int? NumberOfShifts { get; set; }
		/// <summary>
		/// TimeZoneId is a free string, and StartUtc and EndUtc are stored beside the local times
		/// with no conversion here, so whoever sets the local times must also set the UTC pair.
		/// </summary>
		public string TimeZoneId { get; set; }
		public bool IsAllDayEvent { get; set; }

		public DateTimeOffset? StartUtc { get; set; }

		public DateTimeOffset? EndUtc { get; set; }

		#endregion

		#region MESSAGING ROUTE

		#region FLEXIBLE DATA ATTRIBUTES

		/// <summary>
		/// EXTENDED DATA: STORE ADDITIONAL KEY VALUE PAIRS
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, Object> ExtendedData { get; set; }

		#endregion

		#region EXCHANGE ROUTING ATTRIBUTES

		/// <summary>
		/// The exchange, routing, transit and correlation fields are plain columns, and nothing in
		/// this class publishes or reads messages with them.
		/// </summary>
		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }

		#endregion

		#region TRANSIT ROUTE

		public string Headers { get; set; }
		public string MessageType { get; set; }
		public int? Priority { get; set; }
		public string ReplyToQueue { get; set; }
		public bool? IsPersisted { get; set; }

		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }

		#endregion

		#region CORRELATION

		public int? AccountingKey { get; set; }
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }

		#endregion

		#region TRACKING

		public Guid? TrackingNumber { get; set; }

		#endregion

		#endregion

		#region STATE ATTRIBUTES

		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }

		#endregion

		#region CURRENT STATUS IDS

		/// <summary>
		/// CurrentState is a non-nullable int holding 0 until it is set, whereas the status and
		/// comm-status ids may remain null.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }

		#endregion

		#region REQUISITE PROPERTIES

		// Certification
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }

		#endregion

		#region APPROVAL

		/// <summary>
		/// The approval fields are independent, so changing IsApproved does not set ApprovedOn or
		/// either approver id.
		/// </summary>
		public bool? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		#endregion

		#region DATA SERVE ATTRIBUTES

		/// <summary>
		/// ENTITY VERSION IN DATE/TIMESTAMP FORMAT
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		/// <summary>
		/// UNIQUE SYNCHRONIZATION VALUE
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		/// <summary>
		/// IS BROADCAST: WHEN DATA IS UPLOADED TO CLOUD OR SERVER FROM MOBILE OR LOCAL, THEN THE RESPECTIVE RECORD OnN THE OTHER SIDE WILL BE MADE TO isBroadcast: true
		/// </summary>
		public bool IsBroadcast { get; set; }

		/// <summary>
		/// TIMESTAMP WHICH IS TO BE DOWNLOADED OR SYNCHRONIZED
		/// </summary>
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// IS TO BE DOWNLOADED OR SYNCHRONIZED TO WHERE BASED ON THE CONTEXT
		/// </summary>
		public bool IsDownload { get; set; }

		/// <summary>
		/// IS DELTA OR COMPLETE RECORD (RECORD META (RECORD-ID, CRUD-STAMPS, AUDIT-STAMPS...ETC))
		/// FOR CENTRALIZED DATABASE
		/// </summary>
		public bool IsDeltaServe { get; set; }

		#endregion

		#region CRUD STAMP

		/// <summary>
		/// Each of the six audit ids resolves to a navigation property of the same name without the
		/// Id suffix in TransportCommon.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }

		#endregion

		#endregion
	}

	/// <summary>
	/// TRANSPORT MODEL: COMMON
	/// </summary>
	public class TransportCommon : TransportCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		#region NAVIGATION PROPERTIES

		#region TYPE

		/// <summary>
		/// ForeignKey names its key by string, so renaming an id property in TransportCommonBase
		/// needs the string here updated as well, since the compiler does not check it.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }

		#endregion

		#region SUB CATEGORY

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		#endregion

		#region OWNERSHIP

		/// <summary>
		/// OwnerConsent is the one reference the comfort-level entity lacks. It resolves through
		/// OwnerConsentId, whereas OwnerId has no navigation property.
		/// </summary>
		[ForeignKey("OwnerConsentId")]
		public IConsent OwnerConsent { get; set; }

		#endregion

		#region PRIVACY POLICY

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		#endregion

		#region PROPOSER CONSENT

		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		#endregion

		#region TRANSACTION CONSENT

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		#endregion

		#region OBJECT CONSENT

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		#endregion

		#region STATE MANAGEMENT

		#region ACTION EVENT STATEMENT

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		#endregion

		#region EVENT ACTION REACTION

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		#endregion

		#region ACTIVITY STATE

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		#endregion

		#region CONTRACT SCHEDULE

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }

		#endregion

		#region CURRENT STATUS

		/// <summary>
		/// Both status references follow nullable ids, so either can be null while CurrentState
		/// still holds a number.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		#endregion

		#region APPROVAL

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }

		#endregion

		#endregion

		#region CRUD STAMPS

		/// <summary>
		/// The audit references are all nullable, so a record may name a creating user while its
		/// employee and employer references stay empty.
		/// </summary>
		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }

		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }

		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }

		#endregion

		#endregion
	}
}
