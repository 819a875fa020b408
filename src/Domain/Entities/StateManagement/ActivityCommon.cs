/*
 * Defines the activity record as an abstract base of columns plus an entity subclass that adds EF
 * Core navigations. The base holds scheduling values, execution-related strings, consent and
 * privacy keys, routing and tracking fields, and approval, sync and audit keys. The subclass ties
 * each navigation to one of those keys through a ForeignKey attribute. Unlike the apparatus
 * record, its audit set has only employee and employer keys, with no user keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement;

    /// <summary>
    /// An abstract holder of every column; ActivityCommon inherits it unchanged, so a property
    /// added here also becomes part of the entity.
    /// </summary>
    public abstract class ActivityCommonBase : MainSubCategoryBaseEntity, IActivity
    {
        #region Entity Properties
        
        /// <summary>
        /// A fixed number that overrides the base member and is the same for every instance.
        /// </summary>
        public override int EntityKey => 29205;
        public long? SubcategoryTypeId {get; set;}
        public string PreselectedValue {get; set;}
        /// <summary>
        /// Non-nullable, so a new instance holds the enum's 0 value until it is set.
        /// </summary>
        public OnActivityCompletion OnActivityCompletion {get; set;}
        public bool? IsApparatus {get; set;}
        /// <summary>
        /// Both counts are non-nullable and start at 0; this class applies no check relating
        /// MinAttendees to MaxAttendees.
        /// </summary>
        public int MaxAttendees {get; set;}
        public int MinAttendees {get; set;}
        public long? LinkInId {get; set;}
        public long? LinkOutId {get; set;}
        public bool? IsMultitask {get; set;}
        public bool? IsRemoteTask {get; set;}
        public string ImagePath {get; set;}
        public string Icon {get; set;}
        public InfographicType Infographic {get; set;}
        public string Dependency {get; set;}
        /// <summary>
        /// Dependency, Parameters and MethodBody are free-form strings; this class gives them no
        /// format.
        /// </summary>
        public string Parameters {get; set;}
        public string MethodBody {get; set;}
        public bool? AutoRun {get; set;}
        /// <summary>
        /// A non-nullable int that is 0 on a new instance, unlike the nullable values around it.
        /// </summary>
        public int EntityConsentKey {get; set;}
        public bool? IsMainEntity {get; set;}
        public Guid? PrivacyPolicyId {get; set;}
        public Guid? ProposerConsentId {get; set;}
        public Guid? ProposerId {get; set;}
        public long? ProposerKey {get; set;}
        public Guid? TransactionConsentId {get; set;}
        public Guid? TransactionId {get; set;}
        public long? TransactionKey {get; set;}
        public Guid? ObjectConsentId {get; set;}
        public Guid? ObjectId {get; set;}
        public long? ObjectAffiliationKey {get; set;}

        #region Implementing IScheduleDimension
        /// <summary>
        /// StartDateTime and EndDateTime carry the timestamptz annotation, while StartUtc and
        /// EndUtc are plain DateTimeOffset values; nothing in this class derives one pair from the
        /// other or from TimeZoneId.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Nullable, so a missing duration stays null rather than TimeSpan.Zero.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        #endregion

        #region Implementing IDocument

        /// <summary>
        /// An open key/value bag stored in one jsonb column; callers decide what each object value
        /// holds.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion

        #region Implementing IMassTransitRoute
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        
        public string Headers { get; set ; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion

        #region Implementing ITrack Properties
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion
        
        #region Implementing ITransitRoute

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion
        
        #region Implementing IStateFul Properties
        /// <summary>
        /// A plain int that is 0 on a new instance; status and comm-status are tracked through
        /// their own nullable keys.
        /// </summary>
        public int CurrentState {get; set;}
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion
        
        #region Implementing IScheduleDimension
        /// <summary>
        /// The second group of schedule fields: Year is non-nullable and starts at 0, while the
        /// other calendar parts are nullable so each can be left unset.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        /// <summary>
        /// Frequency, MonthOfYear and DayOfWeek are nullable enums, so an unset part is null rather
        /// than the enum's 0 value.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        /// <summary>
        /// Stored as a plain string; this class does not parse or validate it.
        /// </summary>
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion
        
        #region Corporate Dependent FlexData
        /// <summary>
        /// Nullable flags that can each be true, false or unset; nothing here makes them mutually
        /// exclusive.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        #endregion

        #region Implementing IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Implementing IDataSynchronization
        /// <summary>
        /// Identity marks Version as generated by the database on insert; EF Core omits it while it
        /// still holds the default 0. SyncId below works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region Implementing IEmployeeBase
        /// <summary>
        /// Nullable audit keys, each backing the navigation of the same name without the Id suffix
        /// in ActivityCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

   /// <summary>
   /// Description and Message are each paired with a nullable int key; each member of a pair is a
   /// separate property, and either may be null.
   /// </summary>
   public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        #endregion
    }

    /// <summary>
    /// The entity shape: it has no explicit constructor, so the compiler-supplied one chains to the
    /// base's parameterless constructor.
    /// </summary>
    public class ActivityCommon : ActivityCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Navigation Properties

        /// <summary>
        /// Each ForeignKey attribute names the key property on this entity that holds the related
        /// row's key; for example, SubcategoryType resolves through SubcategoryTypeId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType {get; set;}
        /// <summary>
        /// SubCategory and SubcategoryType both point to SubCategoryCore through different keys, so
        /// one activity can reference two subcategory rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory {get; set;}
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn {get; set;}
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut {get; set;}
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy {get; set;}
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent {get; set;}
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent {get; set;}
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent {get; set;}

        #region Implementing ITransitRoute

        [ForeignKey("ActionId")]
        public IAction Action {get; set;}
        [ForeignKey("EventId")]
        public IEvent Event {get; set;}
        /// <summary>
        /// Typed as IActivity, which ActivityCommonBase itself implements, so an activity can refer
        /// to another activity through ActivityId.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity {get; set;}
        [ForeignKey("ContractId")]
        public IContract Contract {get; set;}

        #endregion

        #region Implementing IStateFul

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion
        #region Implementing IApprobationBase
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get;set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get;set; }
        #endregion

        #region Implementing IEmployeeBase

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee {get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer {get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee {get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer {get; set; }
        #endregion
        #endregion
    }
