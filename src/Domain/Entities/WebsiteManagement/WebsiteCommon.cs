/*
 * Describes a stored website record for Entity Framework Core over PostgreSQL. An abstract base
 * holds the scalar columns: page content, tracking snippets, text-search vectors, JSON documents,
 * messaging settings, workflow state, approval keys and audit keys. A concrete entity adds the
 * related objects those keys point to. The entity, its DTO, model and short DTO all share the
 * base, so a column added there appears in all four. Reference keys are nullable, so every
 * relationship is optional, while the value-type columns default to zero, false or the minimum
 * date when never set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Inherits members such as SubcategoryId, which the SubCategory navigation uses, from
    /// MainSubCategoryBaseEntity, and implements IWebsite.
    /// </summary>
    public abstract class WebsiteCommonBase : MainSubCategoryBaseEntity, Interface.IWebsite
    {
        #region Entity Change
        public Guid? WebsiteConsentId { get; set; }
        /// <summary>
        /// Returns the fixed value 10400 for every website instance, overriding the base member. It
        /// has no setter and no backing field in this class.
        /// </summary>
        public override int EntityKey { get { return 10400; } }
        #endregion Entity change
        /// <summary>
        /// Key for the SubcategoryType navigation. It is a long, unlike the Guid keys used by most
        /// other references here.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        public Guid? WebThemeId { get; set; }
        public Guid? WebsiteLinkingId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Npgsql maps NpgsqlTsVector to the PostgreSQL tsvector type used for full-text search.
        /// MetaKeywords and NormalizedKeywords are two separate vectors.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// The jsonb column type makes PostgreSQL store this string as a JSON document, so the text
        /// assigned must be valid JSON or the write is rejected.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? BaseTheme { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string? ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// With identity generation, EF Core treats the value as supplied by the database when a
        /// row is added. When the value is left at 0, the insert omits it and the generated value
        /// is read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlCode { get; set; }
        [Column(TypeName = "jsonb")]
        public string? CICDYAML { get; set; }
        public string? HtmlData { get; set; }
        public string? HeaderTrackingCode { get; set; }
        public string? BodyTrackingCode { get; set; }
        public string? FooterTrackingCode { get; set; }
        public bool? IsPublish { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic and Certification are non-nullable enums, so a record never assigned these
        /// holds each enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation in WebsiteCommon; only their
        /// consent keys do.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        /// <summary>
        /// Holds arbitrary keyed values in one jsonb column. Values are typed object, so their
        /// shape is not fixed by this class.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// ExchangeName through ReplyToQueue are plain columns with no related entity, and nothing
        /// in these classes reads them.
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
        /// ParentCorrelationId, CorrelationId and TrackingNumber are bare Guid values with no
        /// navigation attached.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that defaults to 0, kept alongside the nullable
        /// CurrentStatusId key.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId also use identity generation, so both stay at 0 on a new object for
        /// the database to fill in on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp have no nullable marker, so they read false or
        /// DateTime.MinValue until set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public Guid? MakeId { get; set; }
    }


    /// <summary>
    /// Concrete entity that adds a nullable navigation for each reference key in the base. It also
    /// implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid as type arguments.
    /// </summary>
    public class WebsiteCommon : WebsiteCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey(nameof(WebsiteConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? WebsiteConsent { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore and are separated by
        /// SubcategoryTypeId and SubcategoryId. SubCategory's type matches the SubCategoryCore
        /// argument given to IMainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public Entities.CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(MakeId))]
        public Contracts.New.IMake? Make { get; set; }

        /// <summary>
        /// WebTheme points at IWebTheme, whereas the portfolio entity's theme reference uses
        /// ILinkingKey.
        /// </summary>
        [ForeignKey(nameof(WebThemeId))]
        public Entities.WebThemeManagement.Interface.IWebTheme? WebTheme { get; set; }

        [ForeignKey(nameof(WebsiteLinkingId))]
        public Entities.BucketManager.Interface.ILinkingKey? WebsiteLinking { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// WebsiteConsent, ProposerConsent, TransactionConsent and ObjectConsent all target
        /// IConsent and stay separate only through their named keys.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public Entities.StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public Entities.StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public Entities.StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Six audit navigations cover approval, creation and modification, each split into an
        /// employee and an employer reference.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

    }
}
