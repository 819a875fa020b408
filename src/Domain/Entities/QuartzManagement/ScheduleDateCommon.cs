/*
 * Defines a schedule date record in two layers. ScheduleDateCommonBase holds the scalar fields:
 * category, consent and party keys, a jsonb extra-data bag, routing and correlation data, state
 * and status keys, calendar parts, approval and synchronization fields. ScheduleDateCommon adds EF
 * Core navigations, each tied by a [ForeignKey] name to one of those keys. The Dto, Model and
 * ShortDto classes derive from the same base, so every form shares one field set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.QuartzManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    /// <summary>
    /// Abstract, so only the entity, DTO and model classes derived from it are created. A field
    /// added or retyped here changes every one of those forms at once.
    /// </summary>
    public abstract class ScheduleDateCommonBase : MainSubCategoryBaseEntity, IScheduleDate, IStateFul, IFlexDataRoute
    {
        /// <summary>
        /// Fixed value returned for every instance of any derived class; the schedule interval base
        /// returns 29102, so the two types report different keys.
        /// </summary>
        public override int EntityKey => 29101;


        #region Column

        public long? SubcategoryTypeId { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored in a single PostgreSQL jsonb column rather than as separate columns, so every key
        /// and value must be serializable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }


        //ITransitRoute

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Tagged with the name of PostgreSQL's timestamp-with-time-zone type; ApprovedOn carries
        /// the same tag.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        //IMassTransitRoute
        public int? AccountingKey { get; set; }


        //ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        //ITrack
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }        
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }


        //IScheduleDate
        public int Year { get; set; }
        /// <summary>
        /// Unlike Year, which always holds a number, these calendar parts are nullable, so a record
        /// can leave any of them unset instead of storing zero.
        /// </summary>
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }

        public int? Interval { get; set; }
        public int? Occurrence { get; set; }

        /// <summary>
        /// Frequency, CronExpression, Interval, Occurrence and the calendar parts are stored side
        /// by side; this class has no logic choosing which of them takes effect.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with its type; C# lets the name mean either one inside this
        /// class, so member access on the type still compiles.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        
        /// <summary>
        /// Like Infographic, non-nullable, so an unset value holds the enum's zero value.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// The approver is kept as two separate keys, employee and employer, each with its own
        /// navigation on ScheduleDateCommon.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version, marked as generated by the database on insert, so EF Core reads the stored
        /// value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
        
        #region Custom code

        #endregion Custom code

    }

    /// <summary>
    /// Concrete EF Core entity for a schedule date; it declares no stored fields, only navigations
    /// resolved through the keys in the base class.
    /// </summary>
    public class ScheduleDateCommon : ScheduleDateCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation property
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Unlike ObjectSchedulerCommon, this entity also links a privacy policy. As with every
        /// navigation here, the attribute string must exactly match a base-class property name or
        /// the relationship cannot be mapped.
        /// </summary>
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
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }        
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        


        //IScheduleDate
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
        #endregion Navigation property

        #region Custom code

        #endregion Custom code

    }
}
