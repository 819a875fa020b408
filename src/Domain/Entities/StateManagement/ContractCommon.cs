/*
 * Defines the stored shape of a contract record, including its time window, recurrence settings
 * and routing fields, and the types that carry it. An abstract base holds every scalar column and
 * implements ITimeDuration and IContract. ContractCommon adds navigation properties tied by
 * ForeignKey attributes to the base's nullable ids. ContractCommonDto mirrors those relations as
 * short DTO types, and the short DTO and model classes carry only the base's scalars. None of
 * these types computes or checks any value, so every field holds exactly what callers assign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.StateManagement
{
    #region ContractCommonBase
    /// <summary>
    /// Abstract, so only the subclasses are created; the time and scheduling fields here go beyond
    /// what the communication status base carries.
    /// </summary>
    public abstract class ContractCommonBase : MainSubCategoryBaseEntity, ITimeDuration, IContract
    {
        /// <summary>
        /// Expression-bodied with no setter, so every contract instance reports 29207.
        /// </summary>
        public override int EntityKey => 29207; //NumberKey (29207)

        //common fields .....................
        public long? SubcategoryTypeId { get; set; }

        public string Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }

        //Alternative key.........................
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId and ProposerKey have no navigation in ContractCommon and stay plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        //------------Time and Duration--------------
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime and EndDateTime are independent; nothing here checks that the end follows
        /// the start.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration is stored, not derived: with a start at 09:00 and an end at 11:00 it still
        /// holds whatever was assigned, so callers keep it consistent with the two ends.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Initialising an int? to default gives null, not 0, so NumberOfSlots and NumberOfShifts
        /// start unset.
        /// </summary>
        public int? NumberOfSlots { get; set; } = default;
        public int? NumberOfShifts { get; set; } = default;

        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc sit beside TimeZoneId and the local start and end, but no conversion
        /// between them happens here, so each must be written separately.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so dictionary values must be serialisable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        //Transit Route..............................
        public string ExchangeName { get; set; }
        /// <summary>
        /// Plain strings and nullable numbers that nothing in these types parses or validates.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //Transaction tracking..........
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// ContractId lets a contract refer to another IContract through the Contract navigation.
        /// </summary>
        public Guid? ContractId { get; set; }
        //State
        public int CurrentState { get; set; } = default;
        /// <summary>
        /// A contract keeps its state only as the integer CurrentState, with no state id or State
        /// navigation; status and communication status are reached through these two ids.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //-----------Time Scheduling and Decision Box-------
        public int Year { get; set; } = default;

        /// <summary>
        /// Year starts at 0, while these int? fields start as null, so a null DayOfYear means unset
        /// rather than day zero.
        /// </summary>
        public int? DayOfYear { get; set; } = default;
        public int? WeekOfYear { get; set; } = default;
        public int? DayOfMonth { get; set; } = default;
        public int? HourOfDay { get; set; } = default;
        public int? MinOfHour { get; set; } = default;

        /// <summary>
        /// Starts as null, so "not marked unavailable" and "marked available" are different values.
        /// </summary>
        public bool? IsUnavailable { get; set; } = default;

        public int? Interval { get; set; } = default;
        public int? Occurrence { get; set; } = default;
        /// <summary>
        /// Also starts as null, leaving no scheduling type chosen until one is assigned.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; } = default; //Scheduling type    

        /// <summary>
        /// Stored as text beside the separate time fields; nothing here parses it or checks that it
        /// agrees with Frequency, Interval or the day and hour values.
        /// </summary>
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; } = default;
        /// <summary>
        /// Typed with System.DayOfWeek, where Sunday is 0; the property shares its type's name,
        /// which C# resolves from context.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; } = default;

        //----------Product and Service--------------

        public bool? IsAccount { get; set; }

        // <-- Product, Physical and Immaterial -->
        public bool? IsGoods { get; set; }  //------> Abstract & Collections Based
        // <-- Service ( Human/ Company/ Machine) -->
        public bool? IsService { get; set; } //------> Abstract & Collections Based

        // <-- Product, Physical and Immaterial -->
        public bool? IsProduct { get; set; }  //------> Singular Based

        //----------Certification and Compliance---------------
        public Certification Certification { get; set; } = Certification.None;

        //---- Scheduling and Decision Box --------
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval flag, date and approver ids are separate values that this class never keeps in
        /// step.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Generated by the database on insert, like SyncId, so new records normally leave both at
        /// 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = default;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = default;
        public bool IsDeltaServe { get; set; } = default;

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #region---------Constructors-------------
        /// <summary>
        /// Protected, so only derived classes construct it; it just calls the base constructor.
        /// </summary>
        protected ContractCommonBase() : base() { }

        #endregion Constructors

        //End of ContractCommonBase
    }
    #endregion ContractCommonBase

    #region ContractCommon	
    /// <summary>
    /// Entity form of a contract, implementing IMainSubCategoryBaseEntity with SubCategoryCore and
    /// Guid; each navigation is bound to its id by the string in its ForeignKey attribute, so
    /// renaming an id means changing that string.
    /// </summary>
    public class ContractCommon : ContractCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        //--- Relations ---
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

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

        /// <summary>
        /// Refers to another contract through ContractId, so contracts can be chained.
        /// </summary>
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

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    #endregion ContractCommon

    #region  ContractCommonDto
    /// <summary>
    /// Carries the same relations as ContractCommon as short DTO types with no ForeignKey
    /// attributes, so whatever builds the DTO must fill each nested object.
    /// </summary>
    public class ContractCommonDto : ContractCommonBase
    {
        //--- Relations ---
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        /// <summary>
        /// The short DTO has no relations, so nesting a contract inside a contract stops after one
        /// level.
        /// </summary>
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    #endregion ContractCommonDto

    /// <summary>
    /// Declares nothing, so it holds all the base's scalar fields and no relations.
    /// </summary>
    public class ContractCommonShortDto : ContractCommonBase { }

    #region ContractCommonModel
    /// <summary>
    /// Empty subclass, a concrete type for the base's scalar fields alone.
    /// </summary>
    public class ContractCommonModel : ContractCommonBase
    {
    }
    #endregion ContractCommonModel
}
