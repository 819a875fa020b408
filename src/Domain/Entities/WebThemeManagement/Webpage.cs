/*
 * Defines the webpage and webpage-theme model families, which hold data only.
 * WebpageThemeCommonBase carries the scalar columns, WebpageThemeCommon adds EF Core navigations,
 * each bound to one of those id columns through [ForeignKey], and WebpageThemeCommonDto reuses the
 * same navigation names typed as short DTOs, so related records travel as compact nested summaries
 * instead of full entities. The webpage side gets the same DTO pattern over WebpageCommonBase. The
 * ShortDto and Model classes add no members and differ from their base only by type name.
 */
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    #region WebpageCommon
    /// <summary>
    /// Carries a webpage's related records as short DTOs; the new modifier hides any same-named
    /// member of WebpageCommonBase, so code that holds the object as the base type sees the base
    /// member and not these summaries.
    /// </summary>
    public class WebpageCommonDto : WebpageCommonBase
    {
        public new SubCategoryCoreShortDto SubcategoryType { get; set; }
        public new SubCategoryCoreShortDto SubCategory { get; set; }

        public new PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public new ConsentCommonShortDto ProposerConsent { get; set; }
        public new ConsentCommonShortDto TransactionConsent { get; set; }
        public new ConsentCommonShortDto ObjectConsent { get; set; }

        public new EventCommonShortDto Event { get; set; }
        public new ActionCommonShortDto Action { get; set; }
        public new ActivityCommonShortDto Activity { get; set; }
        public new ContractCommonShortDto Contract { get; set; }
        public new StatusCommonShortDto CurrentStatus { get; set; }
        public new CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public new EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public new EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public new EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto CreatedByEmployer { get; set; }
        public new EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members: it is a separate type with exactly the fields of WebpageCommonBase and none
    /// of the nested summaries that WebpageCommonDto adds.
    /// </summary>
    public class WebpageCommonShortDto : WebpageCommonBase
    { }

    /// <summary>
    /// Another empty subclass of WebpageCommonBase; it differs from WebpageCommonShortDto only by
    /// its type name.
    /// </summary>
    public class WebpageCommonModel : WebpageCommonBase
    { }

    #endregion WebpageCommon

    #region WebpageTheme
    /// <summary>
    /// Scalar columns of a webpage theme, parallel to WebThemeCommonBase but adding page fields
    /// (IsHome, IsProtected, PageRank, display enums, MakeId) and lacking BaseTheme, CICDYAML,
    /// WebThemeConsentId and the forum links.
    /// </summary>
    public abstract class WebpageThemeCommonBase : MainSubCategoryBaseEntity, IWebpageTheme
    {
        /// <summary>
        /// Returns 10301, one above the 10300 of WebThemeCommonBase, so webpage themes and web
        /// themes report different keys.
        /// </summary>
        public override int EntityKey
        {
            get { return 10301; }
        }

        public virtual long? SubcategoryTypeId { get; set; }

        public virtual string? URLSlug { get; set; }
        /// <summary>
        /// Foreign key column for the WebpageLinking navigation declared on WebpageThemeCommon.
        /// </summary>
        public virtual Guid? WebpageLinkingId { get; set; }

        public virtual string? Description { get; set; }
        public virtual int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// tsvector search columns store parsed lexemes, not raw keyword text, so text has to be
        /// converted before it is assigned.
        /// </summary>
        public virtual NpgsqlTsVector? MetaKeywords { get; set; }
        public virtual NpgsqlTsVector? NormalizedKeywords { get; set; }


        public virtual int? MetaKeywordsLingoKey { get; set; }

        public virtual bool? IsMain { get; set; }

        public virtual int? MinWidthInPercent { get; set; }
        public virtual int? MaxHightInPixel { get; set; }
        public virtual string? ViewportSize { get; set; }
        public virtual int? ViewportMinSize { get; set; }
        public virtual int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Database-generated on insert, so EF Core takes the value from PostgreSQL rather than
        /// from the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int ViewsCount { get; set; }

        public virtual bool? IsHome { get; set; }
        public virtual bool? IsProtected { get; set; }
        public virtual bool? IsPublish { get; set; }

        /// <summary>
        /// PageRank is a non-nullable int, so an unset page ranks 0; unlike ViewsCount it is not
        /// database-generated and must be set by code.
        /// </summary>
        public virtual int PageRank { get; set; }
        /// <summary>
        /// Unlike the same properties in WebThemeCommonBase, these have no jsonb column type, so
        /// they map to plain text and accept any string, whether it is JSON or not.
        /// </summary>
        public virtual string? HtmlCSS { get; set; }
        public virtual string? HtmlJson { get; set; }
        public virtual string? HtmlData { get; set; }

        public virtual string? HtmlCode { get; set; }

        public virtual string? ImagePath { get; set; }
        public virtual string? Icon { get; set; }

        public Domain.Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Non-nullable enums: an unset instance holds each enum's zero value, whether or not that
        /// value is a named member.
        /// </summary>
        public virtual Domain.Enums.DataDisplay DataDisplay { get; set; }
        public virtual Domain.Enums.DialNumber DialNumber { get; set; }
        public virtual Domain.Enums.CardView CardView { get; set; }

        public virtual Guid? PrivacyPolicyId { get; set; }

        public virtual Guid? ProposerConsentId { get; set; }
        public virtual Guid? ProposerId { get; set; }
        public virtual long? ProposerKey { get; set; }

        public virtual Guid? TransactionConsentId { get; set; }
        public virtual Guid? TransactionId { get; set; }
        public virtual long? TransactionKey { get; set; }

        public virtual Guid? ObjectConsentId { get; set; }
        public virtual Guid? ObjectId { get; set; }
        public virtual long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as one jsonb object keyed by the dictionary's string keys; a null dictionary
        /// leaves the column NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual Dictionary<string, object?>? ExtendedData { get; set; }

        public virtual string? ExchangeName { get; set; }

        public virtual string? RoutingKey { get; set; }
        public virtual string? Headers { get; set; }
        public virtual string? MessageType { get; set; }
        public virtual int? Priority { get; set; }
        public virtual string? ReplyToQueue { get; set; }
        public virtual bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public virtual int? AccountingKey { get; set; }

        public virtual Guid? ParentCorrelationId { get; set; }
        public virtual Guid? CorrelationId { get; set; }
        public virtual Guid? TrackingNumber { get; set; }

        public virtual Guid? ActionId { get; set; }
        public virtual Guid? EventId { get; set; }
        public virtual Guid? ActivityId { get; set; }
        public virtual Guid? ContractId { get; set; }

        public virtual int CurrentState { get; set; }
        public virtual Guid? CurrentStatusId { get; set; }
        public virtual Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public virtual bool? IsRequisite { get; set; }
        public virtual bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public virtual DateTime? ApprovedOn { get; set; }

        public virtual Guid? ApprovedByEmployeeId { get; set; }
        public virtual Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Starts at 0 in memory; PostgreSQL supplies the stored value on insert because the
        /// property is database-generated.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These flags default to false and Timestamp to DateTime.MinValue until a caller sets
        /// them.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        public virtual Guid? CreatedByEmployeeId { get; set; }
        public virtual Guid? CreatedByEmployerId { get; set; }
        public virtual Guid? ModifiedByEmployeeId { get; set; }
        public virtual Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Foreign key column for the Make navigation on WebpageThemeCommon; WebThemeCommonBase has
        /// no counterpart.
        /// </summary>
        public virtual Guid? MakeId { get; set; }
    }

    /// <summary>
    /// Entity form of a webpage theme: each navigation names its scalar id column through
    /// [ForeignKey], so the relationship is stored in that column of this row. Every id of this
    /// kind declared in WebpageThemeCommonBase is nullable, and each navigation is nullable to
    /// match, so any of them may be left unset.
    /// </summary>
    public class WebpageThemeCommon : WebpageThemeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryTypeId is a long?, so this reference uses a numeric key, while most other
        /// links here use Guid ids.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public virtual SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public virtual SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Make and the references after it are typed as interfaces, so any object that implements
        /// that interface can be assigned.
        /// </summary>
        [ForeignKey("MakeId")]
        public virtual IMake? Make { get; set; }

        [ForeignKey("WebpageLinkingId")]
        public virtual ILinkingKey? WebpageLinking { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent references, each with its own id column, so the proposer, the
        /// transaction and the object can point at different consent records.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public virtual IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public virtual IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public virtual IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public virtual IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public virtual IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public virtual IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public virtual IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public virtual IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public virtual ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each link to both an employee id and an employer id,
        /// and either of them may be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public virtual IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public virtual IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public virtual IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public virtual IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public virtual IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public virtual IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Uses the navigation names of WebpageThemeCommon but types each one as a short DTO and marks
    /// it new. Because it derives from WebpageThemeCommonBase rather than from WebpageThemeCommon,
    /// the entity's interface-typed navigations do not reach it, and related records arrive only as
    /// these summaries.
    /// </summary>
    public class WebpageThemeCommonDto : WebpageThemeCommonBase
    {
        public new SubCategoryCoreShortDto SubcategoryType { get; set; }
        public new SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// The Make summary pairs with MakeId in the base, so the DTO carries both the id and a
        /// compact view of that record.
        /// </summary>
        public new MakeCoreShortDto Make { get; set; }


        /// <summary>
        /// The linking record arrives as a LinkingKeyCommonShortDto under the WebpageLinking name
        /// and pairs with WebpageLinkingId in the base.
        /// </summary>
        public new LinkingKeyCommonShortDto WebpageLinking { get; set; }

        public new PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public new ConsentCommonShortDto ProposerConsent { get; set; }
        public new ConsentCommonShortDto TransactionConsent { get; set; }
        public new ConsentCommonShortDto ObjectConsent { get; set; }

        public new ActionCommonShortDto Action { get; set; }
        public new EventCommonShortDto Event { get; set; }
        public new ActivityCommonShortDto Activity { get; set; }
        public new ContractCommonShortDto Contract { get; set; }
        public new StatusCommonShortDto CurrentStatus { get; set; }
        public new CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver, creator and modifier each come as a pair of employee and employer summaries,
        /// mirroring the paired id columns in the base.
        /// </summary>
        public new EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public new EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public new EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto CreatedByEmployer { get; set; }
        public new EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members: the scalar fields of WebpageThemeCommonBase without nested summaries, as a
    /// type distinct from WebpageThemeCommonDto.
    /// </summary>
    public class WebpageThemeCommonShortDto : WebpageThemeCommonBase
    { }

    /// <summary>
    /// Another empty subclass of WebpageThemeCommonBase that differs from
    /// WebpageThemeCommonShortDto only by its type name.
    /// </summary>
    public class WebpageThemeCommonModel : WebpageThemeCommonBase
    { }

    #endregion WebpageTheme
}
