using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Only if IsAttendee is true 
/// </summary>
public abstract class AttendeeCommonBase : MainSubCategoryBaseEntity, IAttendee
{
    /// <summary>
    /// Not a declared foreign key; no navigation in the derived classes uses it.
    /// </summary>
    public Guid? ConversationId { get; set; } = null;

    /// <summary>
    /// Get-only constant shared by every attendee row. Changing it changes the key reported for all
    /// attendees.
    /// </summary>
    public override int EntityKey { get => 90209; }

    /// <summary>
    /// SubcategoryTypeId - Foreign key
    /// PK in Subcategory
    /// It is of category Person - Roles in organization
    /// Not to be confused with other SubcategoryTypeId
    /// It is like Latitude
    /// FK - Domain Range
    /// People with similar characteristics - e.g. Trainee, Licensee, Trainer
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// ContactId - Foreign key
    /// PK in Contact
    /// It is like Longitude
    /// </summary>
    public Guid? ContactId { get; set; }

    /// <summary>
    /// VirtualMeetingId - Foreign key
    /// PK in VirtualMeeting
    /// It is like Longitude
    /// </summary>
    public Guid? VirtualMeetingId { get; set; }

    /// <summary>
    /// GroupContactId - Foreign key
    /// PK in Contact
    /// It is like Longitude
    /// </summary>
    public Guid? GroupContactId { get; set; }
    /// <summary>
    /// Message and MessageLingoKey are both optional. Either one, both, or neither may be set.
    /// </summary>
    public string? Message { get; set; }
	public int? MessageLingoKey { get; set; }
	/// <summary>
	/// These flags are nullable, so null means unknown and is distinct from false; queries must
	/// treat the three states separately.
	/// </summary>
	public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }

    public bool? IsJobSlot { get; set; }

    /// <summary>
    /// Y - user initiate a session ond open the app - for a session; if false, it will not be tracked
    /// if true - the App and OS have a background location permission enabled (Location Permission = "Allow all the time")
    /// </summary>
    public bool? IsLocationTracking { get; set; }

    public bool? IsVirtualMeeting { get; set; }

    /// <summary>
    /// IsConfirmed - default False
    /// SYS
    /// </summary>
    public bool? IsConfirmed { get; set; }

    /// <summary>
    /// IsMultitask - group session - Attendees will be progressed in a group manner
    /// IsMultitask - default False
    /// CMD
    /// </summary>
    public bool? IsMultitask { get; set; }

    public string? Icon { get; set; } // HTML Icon for Map
    /// <summary>
    /// Non-nullable enum, so an unset value is the enum's zero member rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; } // HTML Icon for Map
    /// <summary>
    /// IsAttendee is tri-state. The class summary applies only when it is true, so null and false
    /// both mean the attendee data does not apply.
    /// </summary>
    public bool? IsAttendee { get; set; } // IsAttendable
    public bool? IsParticipant { get; set; } // IsAttendable

    /// <summary>
    /// PrivacyPolicyId - Foreign key
    /// PK in PrivacyPolicy
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// ProposerConsentId - Foreign key
    /// PK in Consent
    /// the most recent or the most current consent
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// ProposerId and ProposerKey have no ForeignKey mapping here, so nothing enforces that they
    /// match ProposerConsent.
    /// </summary>
    public Guid? ProposerId { get; set; }
    
    public long? ProposerKey { get; set; }

    /// <summary>
    /// TransactionConsentId - Foreign key
    /// PK in Consent
    /// the most recent or the most current consent
    /// </summary>
    public Guid? TransactionConsentId { get; set; } = null;

    /// <summary>
    /// TransactionId - Foreign key
    /// PK in Account
    /// To identify a specific account, PK is sufficient; However we keep the supplemental FKs (Base model LTSC)
    /// </summary>
    public Guid? TransactionId { get; set; }
    
    public long? TransactionKey { get; set; }

    /// <summary>
    /// ObjectConsentId - Foreign key
    /// PK in Consent
    /// the most recent or the most current consent
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// ObjectId - Foreign key
    /// PK in Employee
    /// To identify a specific employee, PK is sufficient; However we keep the supplemental FKs (Base model LTSC)
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Like ProposerKey and TransactionKey, this is a supplemental key kept alongside the Guid id
    /// and is not mapped as a relation.
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Could be a List of Points
    /// It is where a Journey or Activity should start; May contain Instructions
    /// if StartLocation is set, it must be navigated first
    /// </summary>
    [Column(TypeName = "jsonb")]
	public string? Route { get; set; }
	
    /// <summary>
    /// Npgsql maps NpgsqlPoint to the PostgreSQL point type, as an (X, Y) pair.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    
    /// <summary>
    /// Might be derived from the Route
    /// </summary>
    public NpgsqlPoint? EndLocation { get; set; }
    
    /// <summary>
    /// Displacement
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; } // LineSegment, Direction is important (From/To)

    public Guid? GeoLocationId { get; set; }
    
    /// <summary>
    /// StartDateTime/EndDateTime hold offsets; StartUtc/EndUtc are separate columns, so nothing
    /// here keeps the two pairs in step.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    
    /// <summary>
    /// Like Maximum Pay, TimeDuration will not be adjustable
    /// Could be different schedule for each day
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    
    public string? TimeZoneId { get; set; }
    /// <summary>
    /// Non-nullable, so it defaults to false when not set.
    /// </summary>
    public  bool IsAllDayEvent { get; set; }
    
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Stored as jsonb; values must be JSON-serialisable for the save to succeed.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExchangeName, RoutingKey, Headers, MessageType, Priority and ReplyToQueue are stored as
    /// plain columns; nothing in this class validates them against one another.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]
	public DateTime? ExpirationTime { get; set; }
	public int? AccountingKey { get; set; }

    /// <summary>
    /// ParentCorrelationId -  Parent State Machine
    /// </summary>
    public Guid? ParentCorrelationId { get; set; } = null;
    public Guid? CorrelationId { get; set; }
    
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// ActionId - Foreign key
    /// PK in Action
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// EventId - Foreign key
    /// PK in Event
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// ActivityId - Foreign key
    /// PK in Activity
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// ContractId - Foreign key
    /// PK in Contract
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// from CommTracker
    /// </summary>
    public int CurrentState { get; set; }

	/// <summary>
	/// CurrentStatusId - Foreign key
	/// PK in Status
	/// </summary>
	public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// CurrentCommStatusId - Foreign key
    /// PK in CommStatus
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value is the enum's zero member.
    /// </summary>
    public Certification Certification { get; set; } // to (self) a Certification may have an additional Justification, to the approver, though
    // in some cases, the approval of Certification will be the real Certification (the officially recognized Certification)
    // Outcome for a Self-Certification = 'Certified' + Justification
    // Outcome for a Outcome-based Approvall = 'Approved' + Certification - the real Certification 
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    /// <summary>
    /// ApprovedDate - default database date
    /// Good for Approval Analytics
    /// </summary>
    [DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; } = null;

    /// <summary>
    /// ApprovedByEmployeeId - Foreign key
    /// PK in Employee
    /// To identify a specific employee, PK is sufficient; However we keep the supplemental FKs (Base model LTSC)
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; } = null;

    /// <summary>
    /// ApprovedByEmployerId - Foreign key
    /// PK in Employer - LTSC - Obsolete
    /// Legal person is Identified By Employer if it is of billing type (otherwise by email) - (organization)
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; } = null;
    
    /// <summary>
    /// The database assigns this on insert; a value set in code is not used for new rows.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    
    /// <summary>
    /// Also database-generated on insert, independently of Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    
    /// <summary>
    /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// These six ids back the audit navigations in AttendeeCommon. All are nullable, so a row may
    /// record none of its creators or modifiers.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
