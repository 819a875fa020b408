using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EventManagement;

using NetTopologySuite.Geometries;
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using System.Collections.Generic;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Interfaces;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.BucketManager;

/// <summary>
/// Base shared by the persisted entity and its DTO, short DTO and model types, so columns are
/// declared once. Navigations are added only in the derived types, so a scalar added here appears
/// in every shape.
/// </summary>
public abstract class SocialEventVenueFacilityCommonBase : 
    MainSubCategoryBaseEntity,
    Interface.ISocialEventVenueFacility
{

    /// <summary>
    /// NotMapped keeps this constant out of the table. 90305 identifies this entity type, so it
    /// must stay unique among EntityKey overrides.
    /// </summary>
    [NotMapped]
    public override int EntityKey => 90305;
    
    
    /// <summary>
    /// Backs the SubcategoryType navigation on SocialEventVenueFacilityCommon, so renaming it
    /// breaks the ForeignKey("SubcategoryTypeId") string there.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    
    
    public Guid? EventId { get; set; }
    

    /// <summary>
    /// Holds raw bytes with no length limit, so every load of the entity carries this payload
    /// unless the query projects it away.
    /// </summary>
    public byte[] Thumbnail { get; set; } // BYTE STREAM - COMPRESSED VERSION OF FACILITY NAME AND CAPTION
    
    public Guid? FacilityConsentId { get; set; }

    
    /// <summary>
    /// Not nullable, so rows saved without a value store 0 rather than null.
    /// </summary>
    public int NumberOfFacility{ get; set; }
    
    
    public Guid? FacilityId { get; set; }
    
    
    public bool? IsHired{ get; set; }
    
    
    /// <summary>
    /// LinkInId and LinkOutId are long keys, unlike the Guid keys used for most other references
    /// here. Each backs its own ILinkingKey navigation.
    /// </summary>
    public long? LinkInId { get; set; }
    
    
    public long? LinkOutId { get; set; }
    
    
    /// <summary>
    /// LinkingMessageLingoKey sits beside this text; the text and the key are stored independently.
    /// </summary>
    public string LinkingMessage { get; set; } 
    
    public int? LinkingMessageLingoKey { get; set; }

    
    public string Icon{ get; set; }
    
    
    public InfographicType Infographic { get; set; }
    
    
    public Guid? PrivacyPolicyId { get; set; }
    
    
    public Guid? ProposerConsentId { get; set; }
    
    
    public Guid? ProposerId { get; set; }
    
    
    /// <summary>
    /// ProposerKey, TransactionKey and ObjectAffiliationKey are long companions to the Guid ids
    /// beside them. Nothing in this type keeps each pair in step.
    /// </summary>
    public long? ProposerKey { get; set; }
    
    
    public Guid? TransactionConsentId { get; set; }
    
    public Guid? TransactionId { get; set; }
    
    
    public long? TransactionKey { get; set; }
    
    
    public Guid? ObjectConsentId { get; set; }
    
    
    public Guid? ObjectId { get; set; }
    
    
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// A measure of connection between any two Points that defines the geometric shortest path between two
    /// Points with the additional constraint that the path must also intersect every Segment in the convex hull
    /// of the Segments. (Refer to the definition from the SFCGAL documentation.) 
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; } // MULTI-POINT JSON ARRAY OF POINTS
    
    
    /// <summary>
    /// Start location coordinates
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    
    
    /// <summary>
    /// current location coordinates
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }
    
    
    /// <summary>
    /// end location coordinates
    /// </summary>
    public NpgsqlPoint? EndLocation { get; set; }
    
    
    /// <summary>
    /// distance from StartLocation (x1, y1) to EndLocation (x2, y2)
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    
    
    /// <summary>
    /// GeoLocation Id by street number, road, subneighborhood, neighborhoood, district, 
    /// city, region division, postalcode, country, longitude, latitude, elevation, zindex
    /// </summary>
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartTime - defines the moment when something begins
    /// Exact moment
    /// Instantaneous
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    
    /// <summary>
    /// EndTime - defines the moment when something ends
    /// Exact moment
    /// Instantaneous
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    
    
    
    /// <summary>
    /// TimeDuration - defines the amount of time that elapses between two events
    /// Elapsed time is also time
    /// Is an exact amount of time
    /// e.g., 5 seconds or 1 hour and 34 minutes
    /// Duration
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    
    
    
    /// <summary>
    /// NumberOfSlots is the available timeframes created within the TimeDuration
    /// If TimeDuration is 15 Days, and NumberOfSlots is 5, then it means 5 essential
    /// time frames has been scheduled for hiring the service, exists within the TimeDuration
    /// If NumberOfSlots is not supplied, we will use NumberOfShifts to consider the time slots
    /// </summary>
    public int? NumberOfSlots { get; set; }
    
    
    
     /// <summary>
    /// NumberOfShifts is the available timeframes created within the TimeDuration
    /// If TimeDuration is 15 Days, and NumberOfShifts is 10, then it means 10 shifts
    /// has been ordered for hiring the service, each has an average 1.5 days, exists within the TimeDuration
    /// If NumberOfSlots is supplied, then NumberOfSlots will be considered as the time slots
    /// </summary>
    public int? NumberOfShifts { get; set; }
    
    
    /// <summary>
    /// IANA TimeZone string
    /// What zone are we at? (e.g. America/Los_Angeles)
    /// </summary>
    public string TimeZoneId { get; set; }
    
    /// <summary>
    /// IsAllDayEvent handles your societal commitments regardless of your intent.
    /// 1. You have a government obligation to pay property tax.
    /// Even if you follow none of the laws, you still must pay your property taxes. Successfully
    /// completing all actions required by the state and your jurisdiction entail an indefinite all-day event
    /// because jurisdictions are not obligated to you to complete your actions during a specific period of time.
    /// 
    /// 2. Even if you have \"appointment\" style events in your calendar, you still will receive a period of
    /// time considered \"all day\" to achieve all the tasks in your list, every day.
    /// </summary>
    public bool IsAllDayEvent { get; set; } = false;
    
    /// <summary>
    /// UTC moment when event begins
    /// Exact moment
    /// Instantaneous
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; } 

    /// <summary>
    /// UTC moment when event ends
    /// Exact moment
    /// Instantaneous
    /// </summary>
    public DateTimeOffset? EndUtc { get; set; } 


    /// <summary>
    /// JSON object containing extended data such as recurrence rules, and annotations
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    
    /// <summary>
    /// ExchangeName through ExpirationTime hold message routing data as plain columns. Headers is a
    /// single string, not a structured column, so callers must serialize and parse it themselves.
    /// </summary>
    public string ExchangeName { get; set; }
    
    public string RoutingKey { get; set; }

    public string Headers { get; set; }
    
    public string MessageType { get; set; }
    
    public int? Priority { get; set; }
    
    public string ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Uses DateTime rather than the DateTimeOffset used by StartDateTime and EndDateTime. Its Kind
    /// is not recorded, so callers must keep a consistent offset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// Atomic Transaction Handler or any buffer storage
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// Atomic operator binders use the parent's correlation ID value in AccountingKey 
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Event Driven Correlation Id - Invoice .....
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// TrackingNumber identifies the process tracker. This is not the same as the Correlation which is
    /// used for tracking messages between modules.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Action initiating the status change
    /// </summary>
    public Guid? ActionId { get; set; }
    
    /// <summary>
    /// WorkState for the status change
    /// </summary>
    public Guid? ActivityId { get; set; }
    
    /// <summary>
    /// ContractId that established this Order
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Plain int with no enum, so the meaning of each value lives outside this type. The default is
    /// 0.
    /// </summary>
    public int CurrentState { get; set; }


    /// <summary>
    /// CurrentStatus of an proposal
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// CurrentStatusId and CurrentCommStatusId are separate references, so one can change without
    /// the other.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }


    /// <summary>
    /// Calendar YEAR equal to EffectiveDateTime year
    /// 2007, 2008, 2023, 2057, 2567
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Calendar DAYOFYEAR equal to EffectiveDateTime day of the year
    /// 1 thru 366
    /// </summary>
    public int? DayOfYear { get; set; }

    /// <summary>
    /// Calendar WEEKOFYEAR equal to Effective Date Time's week of the year
    /// 1 thru 53
    /// </summary>
    public int? WeekOfYear { get; set; }

    /// <summary>
    /// Calendar DATE equal to Effective Date Time's day of the month
    /// 1 thru 31
    /// </summary>
    public int? DayOfMonth { get; set; }

    /// <summary>
    /// Calendar HOUR equal to Effective DateTime's hour of the day
    /// </summary>
    public int? HourOfDay { get; set; }

    /// <summary>
    /// Calendar MINUTE equal to Effective DateTime's minute of the hour
    /// </summary>
    public int? MinOfHour { get; set; }


    /// <summary>
    /// Checks if the Employee is NOT available to perform the Order Line Item 
    /// </summary>
    public bool? IsUnavailable { get; set; }

    /// <summary>
    /// Frequency interval of the occurrence of Scheduled Event
    /// E.g. CertificationAlert every 2nd day of the week
    /// DoTaskEveryPeriod - is considered as "Frequency" for Recurring Task
    /// </summary>
    public int? Interval { get; set; }

    /// <summary>
    /// Occurrence specifies the total number of a frequency interval that the event needs to occur
    /// E.g. Send CertificationAlert to employee every 2nd day of the week for a 4-week long period
    /// TaskExecutionRule - is considered as "Occurrence" for Recurring Task
    /// </summary>
    public int? Occurrence { get; set; }


    /// <summary>
    /// e.g. Weekly, Monthly, Quarterly, Yearly
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }

    /// <summary>
    /// Stored beside Interval, Occurrence, Frequency, MonthOfYear and DayOfWeek with nothing tying
    /// them together. A reader must decide which one wins when more than one is set.
    /// </summary>
    public string CronExpression { get; set; }

    /// <summary>
    /// The month of the year
    /// e.g. January, February, ..., December
    /// </summary>
    public Month? MonthOfYear { get; set; }

    /// <summary>
    /// The day of the week
    /// e.g. Sun, Mon, Tue,...Sat
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    
    

    /// <summary>
    /// These four flags are independent nullable columns, so more than one, or none, may be true.
    /// </summary>
    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }
    
    /// <summary>
    /// Not nullable here, so the default value of Certification is stored when it is not set.
    /// </summary>
    public Certification Certification { get; set; }


    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    /// <summary>
    /// Set independently of IsApproved; nothing here clears it when approval is withdrawn.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }


    /// <summary>
    /// Version and SyncId are both marked database generated identity, so values set in code are
    /// ignored on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Plain DateTime with no timestamptz annotation, unlike ApprovedOn and ExpirationTime.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }


    /// <summary>
    /// User is added or "will be made" automatically based on the AutomatedUser column value
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// User is updated or "will be made" automatically based on the AutomatedUser column value
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Created/Modified by employee or employer sit beside the CreatedByUserId/ModifiedByUserId
    /// pair, so up to three actor ids can be set for one change.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    
}

/// <summary>
/// Entity type EF Core maps. Each ForeignKey string must match a property name in the base exactly,
/// or the relationship is not bound to that column.
/// </summary>
public class SocialEventVenueFacilityCommon :
    SocialEventVenueFacilityCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so each needs its own
    /// ForeignKey to tell the two relationships apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    
    /// <summary>
    /// SubcategoryId is not declared in this file, so it must come from MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// Navigations are typed as interfaces, so the model configuration must bind each one to a
    /// concrete entity type.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    /// <summary>
    /// Four IConsent navigations share one target type. Each ForeignKey attribute decides which
    /// consent id it follows.
    /// </summary>
    [ForeignKey("FacilityConsentId")]
    public IConsent FacilityConsent { get; set; }

    [ForeignKey("LinkInId")]
    public ILinkingKey LinkIn { get; set; }
    
    [ForeignKey("LinkOutId")]
    public ILinkingKey LinkOut { get; set; }
    
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }


    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }


    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }


    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }


    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }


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
    
}


/// <summary>
/// Carries short DTOs in place of navigations, so it can be serialized without loading full related
/// entities. Each property keeps the name of the navigation it stands for.
/// </summary>
public class SocialEventVenueFacilityCommonDto :
    SocialEventVenueFacilityCommonBase
{

    
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    
    public EventCommonShortDto? Event { get; set; }
    

    public ConsentCommonShortDto? FacilityConsent { get; set; }

    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
    
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    
    public ConsentCommonShortDto? TransactionConsent { get; set; }


    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }


    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }


    public StatusCommonShortDto? CurrentStatus { get; set; }
    
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    
}



/// <summary>
/// Declares nothing beyond the base, so it has every scalar column but no related objects.
/// </summary>
public class SocialEventVenueFacilityCommonShortDto :
    SocialEventVenueFacilityCommonBase
{

}


/// <summary>
/// Same shape as the short DTO. It is a separate type so each can change without touching the
/// other.
/// </summary>
public class SocialEventVenueFacilityCommonModel :
    SocialEventVenueFacilityCommonBase
{
    
}
