/*
 * Defines the stored website section record in two layers. The abstract base holds scalar columns
 * and foreign-key ids, grouped by region: display settings, privacy and consent links, message
 * routing, correlation tracking, workflow state, sync counters and audit ids. WebsiteSectionCommon
 * adds navigation properties, and each one is bound to a base id through [ForeignKey].
 * WebsiteSectionCommonDto, WebsiteSectionCommonShortDto and WebsiteSectionCommonModel derive from
 * the same base, so they carry every one of these columns unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Abstract, so only the derived entity and DTO types are instantiated. It implements
    /// IWebsiteSection through the plain properties below.
    /// </summary>
    public abstract class WebsiteSectionCommonBase:
        FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity,
        IWebsiteSection
    {
        #region Key
        /// <summary>
        /// Constant per type rather than per row, so every section instance reports 10412. The
        /// sidebar base returns 10410 instead.
        /// </summary>
        public override int EntityKey => 10412;
        #endregion


        #region WebsiteSection


        /// <summary>
        /// A long, unlike the Guid ids in this class. It is the key that the SubcategoryType
        /// navigation binds to.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Each of these three ids backs its own ILinkingKey navigation on WebsiteSectionCommon.
        /// </summary>
        public System.Guid? SectionId { get; set; }
        public System.Guid? SectionLinkingId { get; set; }
        public System.Guid? SectionGroupingId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        [DataType($"timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }

        [DataType($"timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }

        [DataType($"timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }
        public string SpeedUnit { get; set; }
        /// <summary>
        /// Width is given as a percentage and height in pixels. Neither is range-checked here.
        /// </summary>
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Marked as generated on add, so EF Core reads the stored value back after an insert. A
        /// value left at 0 in code leaves generation to the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Free-form nullable markup and data strings, stored as given without parsing.
        /// </summary>
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// Two separate flags that nothing here keeps exclusive, so both can be true at once.
        /// </summary>
        public bool? IsLeftAlign { get; set; }
        public bool? IsRightAlign { get; set; }
        public bool? IsUserDial { get; set; }
        public DialNumber DialNumber { get; set; }
        #endregion


        #region NavigationAccessPath        
        //NavigationAccessPath  
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// For proposer, transaction and object, only the consent id has a navigation property. The
        /// matching Id and Key values are plain columns.
        /// </summary>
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
        /// Maps to a PostgreSQL jsonb column, so the dictionary's keys and values must be
        /// JSON-serialisable to be stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, Object>? ExtendedData { get; set; }
        #endregion


        #region FlexDataRouteContext 
        /// <summary>
        /// Message routing metadata kept as ordinary columns. Nothing in this class publishes or
        /// reads messages.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers are held as one string rather than as a key-value collection.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType($"timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion


        #region Track        
        /// <summary>
        /// Plain Guid columns with no navigation, so parent and child records are linked only by
        /// matching values.
        /// </summary>
        public System.Guid? ParentCorrelationId { get; set; }
        public System.Guid? CorrelationId { get; set; }
        public System.Guid? TrackingNumber { get; set; }
        #endregion


        #region StateFul
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable int that defaults to 0, and it is kept separately from the
        /// CurrentStatusId navigation.
        /// </summary>
        public int CurrentState { get; set; }
        public System.Guid? CurrentStatusId { get; set; }
        public System.Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are independent. Setting one does not fill
        /// in the others.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType($"timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public System.Guid? ApprovedByEmployeeId { get; set; }
        public System.Guid? ApprovedByEmployerId { get; set; }
        #endregion


        #region DataSynchronization
        /// <summary>
        /// Version and SyncId are both generated on insert, in the same way as ViewsCount.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, and unlike ApprovedOn it carries no timestamptz marker.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion


        #region EmployeeBase
        /// <summary>
        /// Each audit id backs an IEmployee or IEmployer navigation on WebsiteSectionCommon.
        /// </summary>
        public System.Guid? CreatedByEmployeeId { get; set; }
        public System.Guid? CreatedByEmployerId { get; set; }
        public System.Guid? ModifiedByEmployeeId { get; set; }
        public System.Guid? ModifiedByEmployerId { get; set; }
        #endregion

        /// <summary>
        /// Declared outside the regions, but it still backs the Make navigation.
        /// </summary>
        public System.Guid? MakeId { get; set; }
    }
    /// <summary>
    /// The concrete entity. It adds navigation properties whose [ForeignKey] names point at base
    /// properties, so renaming a base id also requires updating the string here.
    /// </summary>
    public class WebsiteSectionCommon :
        WebsiteSectionCommonBase
    {
        #region NavigationAccessPath 
        [ForeignKey("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// This key is named SubcategoryId, not SubcategoryTypeId, which keeps it apart from the
        /// navigation above.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }

        [ForeignKey("MakeId")]
        public IMake Make { get; set; }

        /// <summary>
        /// Section, SectionLinking and SectionGrouping all target ILinkingKey. Without an explicit
        /// [ForeignKey] on each, EF could not tell which id belongs to which navigation.
        /// </summary>
        [ForeignKey("SectionId")]
        public ILinkingKey Section { get; set; }

        [ForeignKey("SectionLinkingId")]
        public ILinkingKey SectionLinking { get; set; }

        [ForeignKey("SectionGroupingId")]
        public ILinkingKey SectionGrouping { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three navigations share IConsent, so each needs its own explicit key name for the same
        /// reason.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion

        #region StateFul
        /// <summary>
        /// Workflow links: action, event, activity and contract, followed by the current status and
        /// comm-status records.
        /// </summary>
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

        /// <summary>
        /// Approver navigations, tied to the ids next to ApprovedOn.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region EmployeeBase   

        /// <summary>
        /// Creator and modifier navigations. Each employee link has an employer counterpart.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }


        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
}
