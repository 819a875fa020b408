/*
 * Describes one step of a routing slip as an abstract base of scalar columns plus four shapes
 * built on it: the persisted entity, a DTO, a short DTO and a model. The base holds foreign key
 * values, scheduling values, a jsonb data bag, message routing fields, approval data and
 * synchronization flags. The entity adds navigation properties bound to those keys with ForeignKey
 * attributes. The DTO replaces each navigation with a short DTO of the related record. The short
 * DTO and the model declare nothing, so they carry only the base's data and whatever
 * MainSubCategoryBaseEntity supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Holds every scalar value shared by the entity and its transfer shapes, so adding a column
    /// here adds it to all four derived classes at once.
    /// </summary>
    public abstract class RoutingSlipDetailCommonBase : MainSubCategoryBaseEntity, IRoutingSlipDetail
    {
        /// <summary>
        /// Getter-only override that returns 29209 for every instance, so the value cannot vary
        /// from record to record.
        /// </summary>
        public override int EntityKey { get => 29209; }
        /// <summary>
        /// This key is a long, while the other foreign keys in this class are Guids.
        /// </summary>
        public long? SubcategoryTypeId { get; set; } // FK

        /// <summary>
        /// All three keys are nullable, so a detail can exist without a parent itinerary, an
        /// itinerary or a parent event.
        /// </summary>
        public Guid? ParentItineraryId { get; set; } // FK
        public Guid? ItineraryId { get; set; } // FK
        public Guid? ParentEventId { get; set; } // FK

        public string PreselectedValue { get; set; }  // => Rezervöl-Szerződik-Telepít pl. Egyéb
        public OnActivityCompletion OnActivityCompletion { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; } // FK

        /// <summary>
        /// Each consent key is grouped with a Guid id and a numeric key for its party; only the
        /// consent ids get navigations in the entity, the party ids and keys stay plain values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; } // FK
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; } // FK
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; } // FK
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Tagged with the custom data type name timestamptz, PostgreSQL's timestamp with time
        /// zone.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Duration, slot and shift counts are stored as given; nothing here derives them from
        /// StartDateTime and EndDateTime or checks them against those values.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        public String TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// Set independently of StartDateTime, EndDateTime and TimeZoneId; no code in this class
        /// keeps them in step.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL jsonb column; the dictionary is null until assigned, so readers
        /// must allow for null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// Message routing values kept as plain columns; Headers is a single string rather than a
        /// key-value collection.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Unlike the start and end values, this is a DateTime without an offset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; } // This maps onto the RequestId in the message context
        public Guid? TrackingNumber { get; set; } // This is what you get back if you launch a OneTime Job or fire a RecurringJob, its a unique key for that execution...

        public Guid? ActionId { get; set; } // FK
        public Guid? EventId { get; set; } // FK
        public Guid? ActivityId { get; set; } // FK
        public Guid? ContractId { get; set; } // FK
        /// <summary>
        /// Non-nullable, so a new detail starts at state 0 unless a value is assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }

        /// <summary>
        /// Approval flags are nullable, which lets a record show that approval has not been
        /// decided, separate from true and false.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so a value left at 0 is not sent and the
        /// database supplies it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } // in memory data for synchronization

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } // in memory data for synchronization
        /// <summary>
        /// The four sync flags default to false.
        /// </summary>
        public bool IsBroadcast { get; set; } // data needs to be broadcasted
        public DateTime Timestamp { get; set; } // proper message sequence
        public bool IsDownload { get; set; } // data downloaded for broadcasting
        public bool IsDeltaServe { get; set; } // serve on client's refreshToken /Sync command

        /// <summary>
        /// Audit keys for employee and employer are separate and optional, with navigations for
        /// them only in the entity.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Only this shape implements IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt; and
    /// carries navigations.
    /// </summary>
    public class RoutingSlipDetailCommon : RoutingSlipDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, System.Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } // FK_SubcategoryType
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } // FK_SubCategory
        
        /// <summary>
        /// Two links to the itinerary type, kept apart by the ParentItineraryId and ItineraryId
        /// keys.
        /// </summary>
        [ForeignKey("ParentItineraryId")]
        public IItinerary ParentItinerary { get; set; } // FK_Itinerary_Itinerary
        [ForeignKey("ItineraryId")]
        public IItinerary Itinerary { get; set; } // FK_Itinerary_Itinerary
        
        /// <summary>
        /// ParentEvent and Event share a type and differ only by their key names ParentEventId and
        /// EventId.
        /// </summary>
        [ForeignKey("ParentEventId")]
        public IEvent ParentEvent { get; set; } // FK_AparentEvent

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } // FK_PrivacyPolicy
        /// <summary>
        /// Three consents of one type, each bound to its own key so the relationships stay
        /// separate.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } // FK_ProposerConsent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } // FK_TransactionConsent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } // FK_ObjectConse
        
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } // FK_Action
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } // FK_Event
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } // FK_Activity
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } // FK_Contract

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } // FK_Status
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } // FK_CommStatus

        /// <summary>
        /// Approval may reference an employee, an employer or both; nothing in this class limits it
        /// to one.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } // FK_ApprovedByEmployee
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } // FK_ApprovedByEmployer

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
    /// Swaps every entity navigation for a short DTO, so the serialized graph uses no entity types.
    /// </summary>
    public class RoutingSlipDetailCommonDto : RoutingSlipDetailCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; } // FK
        public SubCategoryCoreShortDto SubCategory { get; set; } // FK
        
        /// <summary>
        /// Uses the short itinerary form, which carries that itinerary's activity links and its
        /// activity but no parent link.
        /// </summary>
        public ItineraryCommonShortDto ParentItinerary { get; set; } // FK
        public ItineraryCommonShortDto Itinerary { get; set; } // FK
        public EventCommonShortDto ParentEvent { get; set; } // FK

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } // FK

        public ConsentCommonShortDto ProposerConsent { get; set; } // FK
        public ConsentCommonShortDto TransactionConsent { get; set; } // FK
        public ConsentCommonShortDto ObjectConsent { get; set; } // FK
        
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; } // FK

        public ContractCommonShortDto Contract { get; set; } // FK

        public StatusCommonShortDto CurrentStatus { get; set; } // FK
        public CommStatusCommonShortDto CurrentCommStatus { get; set; } // FK

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } // FK
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } // FK

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares nothing, so it carries only the base's scalar values and no related records.
    /// </summary>
    public class RoutingSlipDetailCommonShortDto : RoutingSlipDetailCommonBase
    {
    }

    /// <summary>
    /// Also empty, carrying the same data as the short DTO.
    /// </summary>
    public class RoutingSlipDetailCommonModel : RoutingSlipDetailCommonBase
    {
    }
}
