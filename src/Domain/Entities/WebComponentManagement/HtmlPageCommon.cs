/*
 * Describes a stored HTML page in three layers. HtmlPageCommonBase holds the scalar columns: page
 * content and layout, search keywords, consent and correlation ids, message-routing fields,
 * approval and audit ids, and database-generated counters. HtmlPageCommon adds the related records
 * as interface-typed navigation properties, each tied to one of those id columns by ForeignKey.
 * HtmlPageCommonDto swaps the same navigations for short DTOs, and the short DTO and model types
 * add nothing.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Abstract, so it cannot be created directly; every derived class carries all of the columns
    /// below, which keeps entity, DTO and model aligned column for column.
    /// </summary>
    public abstract class HtmlPageCommonBase : MainSubCategoryBaseEntity, IHtmlPage
    {
        /// <summary>
        /// Fixed and read-only, so every page reports the same key whatever its data.
        /// </summary>
        public override int EntityKey { get => 10209; }
        public long? SubcategoryTypeId { get; set; }
        public Guid? HtmlPageLinkingId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// A PostgreSQL tsvector for full-text search; it holds normalized lexemes rather than the
        /// raw keyword text.
        /// </summary>
        public NpgsqlTsVector? NormalizedKeywords { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string? ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Generated by the database on insert, so a new row gets its value from the database and
        /// EF Core reads it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }
        public string? Model { get; set; }
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }
        public string? Bindings { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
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
        /// Stored as a PostgreSQL jsonb column, so arbitrary keys and values can be kept without
        /// adding columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Message-routing fields follow; all but none of the flags are nullable, so a page without
        /// messaging can leave them empty.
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int and so defaults to 0 when unset, unlike the nullable
        /// status ids below.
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
        /// Version and SyncId are also generated by the database on insert, like ViewsCount.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp are non-nullable, so a new instance starts with false and
        /// DateTime.MinValue unless they are set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Each audit step records both an employee id and an employer id; HtmlPageCommon resolves
        /// each through its own ForeignKey.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        public Guid? MakeId { get; set; }
    }

    /// <summary>
    /// Entity shape: each navigation below is typed by an interface and tied by ForeignKey to the
    /// id property named in the attribute, so renaming an id property requires updating the
    /// matching string here.
    /// </summary>
    public class HtmlPageCommon : HtmlPageCommonBase
    {
        /// <summary>
        /// The new modifier hides any inherited member of the same name; through a base-typed
        /// reference the hidden member is the one seen.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public new SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not among the ids declared in HtmlPageCommonBase; the attribute needs a
        /// property with exactly that name on the entity type.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public new IMake? Make { get; set; }
        [ForeignKey("HtmlPageLinkingId")]
        public new ILinkingKey? HtmlPageLinking { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public new IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consents use the same interface and are told apart only by their separate
        /// foreign-key ids.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public new IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public new IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public new IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public new IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public new IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public new IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public new IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public new IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public new ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public new IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public new IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public new IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public new IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public new IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public new IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// DTO shape: same columns as the base, but every related record becomes a nullable short DTO,
    /// so a page can carry compact forms of related data instead of entity objects.
    /// </summary>
    public class HtmlPageCommonDto : HtmlPageCommonBase
    {
        new public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        new public SubCategoryCoreShortDto? SubCategory { get; set; }
        new public MakeCoreShortDto? Make { get; set; }
        new public LinkingKeyCommonShortDto? HtmlPageLinking { get; set; }
        new public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        new public ConsentCommonShortDto? ProposerConsent { get; set; }
        new public ConsentCommonShortDto? TransactionConsent { get; set; }
        new public ConsentCommonShortDto? ObjectConsent { get; set; }
        new public ActionCommonShortDto? Action { get; set; }
        new public EventCommonShortDto? Event { get; set; }
        new public ActivityCommonShortDto? Activity { get; set; }
        new public ContractCommonShortDto? Contract { get; set; }
        new public StatusCommonShortDto? CurrentStatus { get; set; }
        new public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        new public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        new public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        new public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        new public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        new public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        new public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so the short DTO still carries every base column, including the large HTML,
    /// CSS and JSON text fields.
    /// </summary>
    public class HtmlPageCommonShortDto : HtmlPageCommonBase 
    {
    }

    /// <summary>
    /// Also adds no members and no navigation properties of its own.
    /// </summary>
    public class HtmlPageCommonModel : HtmlPageCommonBase
    {
    }
}
