/*
 * Defines the bidding record in four shapes over one abstract base. BiddingCommonBase holds the
 * scalar columns. BiddingCommon adds persistence navigations bound to them by ForeignKey
 * attributes, and BiddingCommonDto mirrors those navigations as short DTOs. BiddingCommonShortDto
 * and BiddingCommonModel add nothing. The layout matches the auction record but has no schedule,
 * slot or price-range columns, and it adds bid settings and contractor keys.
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
    /// Abstract, so it is never created directly. It implements IBidding, so every shape, the DTOs
    /// included, satisfies that interface.
    /// </summary>
    public abstract class BiddingCommonBase : MainSubCategoryBaseEntity, IBidding
    {
        /// <summary>
        /// A fixed constant, identical for every instance and shape. It differs from
        /// AuctionCommonBase's value, so this key separates bidding records from auction records.
        /// </summary>
        public override int EntityKey { get => 30206; }


        /// <summary>
        /// Key behind the SubcategoryType navigation, separate from the SubcategoryId key used by
        /// SubCategory.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// BidderMaxLimit may be null, but BidIncrementValue cannot, so an increment that was never
        /// set reads as 0.
        /// </summary>
        public decimal? BidderMaxLimit { get; set; }

        public decimal BidIncrementValue { get; set; }

        /// <summary>
        /// Plain flags. This class applies no bidding rule, and nothing here ties them to
        /// BidIncrementValue or BidderMaxLimit.
        /// </summary>
        public bool IsIncrementByAmount { get; set; }

        public bool IsAutoBidding { get; set; }

        /// <summary>
        /// Non-nullable, so false unless set, while IsProvisionalSale can also be null.
        /// </summary>
        public bool IsLowestWinner { get; set; }

        public bool? IsProvisionalSale { get; set; }

        /// <summary>
        /// ContractorConsentId backs the ContractorConsent navigation, while ContractorId has no
        /// navigation and is a plain value.
        /// </summary>
        public Guid? ContractorConsentId { get; set; }
        public Guid? ContractorId { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// The PrivacyPolicy and Consent keys back same-stem navigations on BiddingCommon.
        /// ProposerId, TransactionId, ObjectId and the long keys are plain values.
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

        // Extended data for automation and custom scenarios (JSON)
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Routing values stored with the record. Headers is one string whose internal format is
        /// set by whoever writes it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// A DateTime without an offset, unlike a DateTimeOffset.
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
        /// Keys for the state navigations. CurrentState is a plain int that starts at 0 and has no
        /// navigation.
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
        /// <summary>
        /// Nullable flags, so each can be true, false or unset. ApprovedOn holds no offset.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Data Synchronization
        /// <summary>
        /// Identity-generated, so EF Core expects the database to assign these on insert. The 0
        /// initializer only holds until then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and uninitialized, so DateTime.MinValue until set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion

        #region BaseCommonFields - Navigation Path Prop if Exist
        /// <summary>
        /// Create and modify each have user, employee and employer keys. Nothing here requires
        /// exactly one of them to be filled.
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
    /// Navigation keys are given as strings in ForeignKey, so renaming a base key requires changing
    /// the matching attribute here.
    /// </summary>
    public class BiddingCommon :
        BiddingCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>,
        INavigationAccessPath
    {
        #region Relational Properties - Navigation Path Prop if Exist

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// The only navigation this record has that the auction record lacks.
        /// </summary>
        [ForeignKey("ContractorConsentId")]
        public IConsent? ContractorConsent { get; set; }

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
    /// Carries every base column plus each BiddingCommon navigation under the same name as a short
    /// DTO, so both lists must change together. It does not implement INavigationAccessPath.
    /// </summary>
    public class BiddingCommonDto : BiddingCommonBase
    {
        #region Relational Properties - Navigation Path Prop if Exist

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public ConsentCommonShortDto? ContractorConsent { get; set; }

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
    /// No added members: all scalar columns, no related objects. BiddingCommonModel below is the
    /// same.
    /// </summary>
    public class BiddingCommonShortDto : BiddingCommonBase
    { }


    public class BiddingCommonModel : BiddingCommonBase
    { }
}
