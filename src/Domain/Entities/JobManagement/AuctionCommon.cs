/*
 * Defines the auction record in four shapes over one abstract base. AuctionCommonBase holds every
 * scalar column. AuctionCommon adds persistence navigations bound to those columns by ForeignKey
 * attributes, and AuctionCommonDto adds the same navigations as short DTOs. AuctionCommonShortDto
 * and AuctionCommonModel add nothing. A column added to the base appears in all four shapes at
 * once, but a new reference needs a key on the base plus a matching property on both AuctionCommon
 * and AuctionCommonDto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.JobManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.JobManagement
{
    /// <summary>
    /// Abstract, so it is never created directly. It implements IAuction, so every shape, the DTOs
    /// included, satisfies that interface.
    /// </summary>
    public abstract class AuctionCommonBase : MainSubCategoryBaseEntity, IAuction
    {
        /// <summary>
        /// Returns a fixed constant instead of a stored value, so it is the same for every instance
        /// and every shape. BiddingCommonBase returns a different constant, so this key tells the
        /// two record kinds apart.
        /// </summary>
        public override int EntityKey { get => 30205; }

        /// <summary>
        /// Key behind the SubcategoryType navigation. SubCategory uses a separate key named
        /// SubcategoryId, so a record can point at two different subcategories.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Both bounds are nullable and independent, and nothing here checks that MinPrice does not
        /// exceed MaxPrice.
        /// </summary>
        public decimal? MinPrice { get; set; }

        public decimal? MaxPrice { get; set; }

        /// <summary>
        /// Non-nullable, so it reads false unless set, while IsProvisionalSale can also be left
        /// null.
        /// </summary>
        public bool IsLowestWinner { get; set; }

        public bool? IsProvisionalSale { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// The PrivacyPolicy and Consent keys back navigations of the same stem on AuctionCommon.
        /// ProposerId, TransactionId, ObjectId and the long keys have no navigation here and are
        /// plain values.
        /// </summary>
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
        /// Start and end are DateTimeOffset, so each value carries its own offset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Stored on its own: nothing here derives it from StartDateTime and EndDateTime or checks
        /// that it matches their difference.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Number of available job slots
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// Break job into multiple shifts
        /// </summary>
        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc and EndUtc are set independently, and nothing here computes them from
        /// StartDateTime, EndDateTime or TimeZoneId. Code that writes one group must keep the other
        /// consistent.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        // Extended data for automation and custom scenarios (JSON)
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Message routing values stored with the record. Headers is a single string, so any
        /// structure inside it is up to the code that writes and reads it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// A DateTime rather than a DateTimeOffset, so unlike the start and end fields it holds no
        /// offset, only a Kind.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        #region Correlation
        /// <summary>
        /// ParentCorrelationId is used to link a message to the correlation ID of its parent event.
        /// This creates a hierarchical chain, allowing you to trace the flow of a process across multiple messages and services.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// CorrelationId is a unique identifier for a single transaction or event that spans multiple messages.
        /// It is essential for tracing a process end-to-end, allowing you to link multiple day tasks, activities, and events that belong to the same trip.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        #endregion

        #region Track
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region State
        /// <summary>
        /// Keys for the state navigations on AuctionCommon. CurrentState is a plain int that starts
        /// at 0 and has no navigation.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Approval Process
        public Certification Certification { get; set; }

        #region IsRequisite
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Data Synchronization
        /// <summary>
        /// Both counters are marked identity-generated, so EF Core expects the database to assign
        /// them on insert. The 0 initializer is only what is seen before that.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable with no initializer, so it is DateTime.MinValue until set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion

        #region BaseCommonFields - Navigation Path Prop if Exist
        /// <summary>
        /// Each of create and modify has a user, an employee and an employer key. Nothing here
        /// requires exactly one of the three to be set.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Common

        #endregion Approval Process
    }


    /// <summary>
    /// Each navigation names its base key property as a string in ForeignKey, so renaming a key on
    /// the base means updating the matching attribute here.
    /// </summary>
    public class AuctionCommon :
        AuctionCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>,
        INavigationAccessPath
    {
        #region Relational Properties - Navigation Path Prop if Exist

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion Relational Properties
    }

    /// <summary>
    /// Keeps every base column and replaces each AuctionCommon navigation with a short DTO of the
    /// same name, so the two lists must be changed together. Unlike the entity, it does not
    /// implement INavigationAccessPath.
    /// </summary>
    public class AuctionCommonDto : AuctionCommonBase
    {
        #region Relational Properties - Navigation Path Prop if Exist

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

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

        #endregion Relational Properties
    }


    /// <summary>
    /// Adds nothing to the base, so it carries all scalar columns but no related objects.
    /// AuctionCommonModel below is the same.
    /// </summary>
    public class AuctionCommonShortDto : AuctionCommonBase
    { }


    public class AuctionCommonModel : AuctionCommonBase
    { }
}
