/*
 * Defines the blog record in several shapes built on one abstract base. BlogCommonBase holds every
 * scalar column and relation id. BlogCommon adds navigation properties that Entity Framework binds
 * to those ids through ForeignKey attributes. BlogCommonDto swaps each navigation for a short DTO
 * under the same name. BlogCommonShortDto and BlogCommonModel add nothing, so they carry only the
 * scalars. Because every shape derives from the same base, a column added there shows up in all of
 * them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebsiteManagement;

/// <summary>
/// Abstract with an empty primary constructor, so only the derived entity, DTO and model types are
/// ever instantiated.
/// </summary>
public abstract class BlogCommonBase(): MainSubCategoryBaseEntity, Interface.IBlog
{
    /// <summary>
    /// Declared with new, as are SubcategoryTypeId, ViewsCount and the synchronization fields
    /// below. It hides any inherited member of the same name instead of overriding it. A value
    /// written through a MainSubCategoryBaseEntity reference is therefore stored apart from one
    /// written through a blog reference. BlogCommon's BlogConsent navigation is keyed on this
    /// declaration.
    /// </summary>
    public new Guid? BlogConsentId { get; set; }

    /// <summary>
    /// Read-only constant with no setter, so System.Text.Json writes it under the name entityKey
    /// but never reads it back. The value 10403 differs from the forum (10404) and portfolio
    /// (10405) keys.
    /// </summary>
    [Description("5313 | Blog")]
    [JsonPropertyName("entityKey")]
    public override int EntityKey => 10403;

    /// <summary>
    /// A nullable long, unlike the Guid ids around it. BlogCommon uses it as the key of
    /// SubcategoryType, a second relation to SubCategoryCore alongside SubCategory.
    /// </summary>
    public new long? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? BlogThemeId { get; set; }
    public Guid? BlogLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    #region Render Settings

    /// <summary>
    /// Every render setting is nullable, so an unset value stays null instead of defaulting to
    /// false or 0.
    /// </summary>
    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// Not nullable, so a new blog starts at 0. Unlike the forum counterpart, it has no
    /// DatabaseGenerated attribute, so the stored value is whatever code assigns.
    /// </summary>
    [Description("5313 | Blog - Views Count")]
    public new int ViewsCount { get; set; }

    #endregion

    #region Html Data

    /// <summary>
    /// Report Header CSS: BackgroundColor (#FF0000), Color (#000000)
    /// </summary>
    public string? HtmlCSS { get; set; }

    /// <summary>
    /// Report Header JSON: {"BackgroundColor": "#FF0000", "Color": "#000000"}
    /// </summary>
    public string? HtmlJson { get; set; }

    /// <summary>
    /// Data Json
    /// </summary>
    public string? HtmlData { get; set; }

    /// <summary>
    /// Header & Footer HTML
    /// <Header>
    /// <Footer>
    /// Footer is optional
    /// </summary>
    public string? HtmlCode { get; set; }
    #endregion

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// The enum is not nullable, so an unset blog takes the enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }

    #region Approbation

    #region Affiliations
    /// <summary>
    /// Among these ids, only PrivacyPolicyId and the three consent ids get navigation properties in
    /// BlogCommon. ProposerId, TransactionId, ObjectId and the long keys stay plain values with no
    /// mapped relation.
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
    #endregion

    #region Extended Data Route

    /// <summary>
    /// Column(TypeName) sets the store type to PostgreSQL jsonb. The whole dictionary is therefore
    /// kept in one column, and its keys are not separate fields.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region Transit Rout

    /// <summary>
    /// The transit fields are free-form nullable strings and numbers with no relation mapped.
    /// Headers is a single string, so any structure inside it is up to whoever writes it.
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
    #endregion

    #region Correlation Route

    /// <summary>
    /// No navigation or ForeignKey in BlogCommon refers to the correlation ids, so they are plain
    /// Guid values.
    /// </summary>
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region State Machine

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Not nullable, so a new record has state 0 until it is set. CurrentStatusId and
    /// CurrentCommStatusId are separate nullable links, resolved by BlogCommon's CurrentStatus and
    /// CurrentCommStatus.
    /// </summary>
    [Description("5007 | Current State")]
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Certification
    public Certification Certification { get; set; }
    #endregion

    public bool? IsRequisite { get; set; }

    #region Audit Metadata Requestor

    /// <summary>
    /// Creator, modifier and approver are each recorded as an employee id plus an employer id.
    /// BlogCommon maps each of these six ids to its own navigation.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    #endregion

    #region Modified By

    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion

    #region Is Approved 

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #endregion

    #region Data Synchronization

    /// <summary>
    /// The sync fields here are plain values without the DatabaseGenerated markers the forum base
    /// puts on Version and SyncId, so code must assign them. Timestamp defaults to
    /// DateTime.MinValue when unset.
    /// </summary>
    public new int Version { get; set; }

    [Description("5008 | Sync Id")]
    public new int SyncId { get; set; }

    [Description("5009 | Is Broadcast?")]
    public new bool IsBroadcast { get; set; }

    [Description("5010 | Time Stamp")]
    public new DateTime Timestamp { get; set; }

    [Description("5011 | Is Download?")]
    public new bool IsDownload { get; set; }

    [Description("5012 | Is Delta Serve?")]
    public new bool IsDeltaServe { get; set; }
    #endregion

    public Guid? MakeId { get; set; }
}

/// <summary>
/// The Entity Framework view of a blog. Each ForeignKey names the scalar in BlogCommonBase that
/// holds the key for its navigation, and nameof keeps those names checked at compile time.
/// </summary>
public class BlogCommon : BlogCommonBase
{
    [ForeignKey(nameof(BlogConsentId))]
    public IConsent? BlogConsent { get; set; }

    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is not declared in BlogCommonBase, so it resolves to the inherited member.
    /// SubcategoryType and SubCategory are two separate relations to SubCategoryCore, told apart
    /// only by their key properties.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }

    /// <summary>
    /// BlogTheme and BlogLinking both point at linking keys. Each is bound to its own id, so
    /// setting one does not affect the other.
    /// </summary>
    [ForeignKey(nameof(BlogThemeId))]
    public ILinkingKey? BlogTheme { get; set; }
    [ForeignKey(nameof(BlogLinkingId))]
    public ILinkingKey? BlogLinking { get; set; }
    #region Approbation

    #region Privacy Policy
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion

    #region Affiliations

    /// <summary>
    /// Together with BlogConsent, these make four relations to consents. Each is bound to its own
    /// id property.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }


    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    #endregion

    #region State Machine 

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion

    #region Approved By

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion

    #region Audit Metadata

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Carries the same scalars as BlogCommon, but each navigation becomes a short DTO under the same
/// property name. A serialized blog therefore holds summaries of related records rather than full
/// entities.
/// </summary>
public class BlogCommonDto : BlogCommonBase
{
    public ConsentCommonShortDto? BlogConsent { get; set; }
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public MakeCoreShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? BlogTheme { get; set; }
    public LinkingKeyCommonShortDto? BlogLinking { get; set; }
    #region Approbation

    #region Privacy Policy
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    #endregion

    #region Affiliations

    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion

    #region State Machine 

    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion

    #region Approved By

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #endregion

    #region Audit Metadata

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion

    #endregion
}

/// <summary>
/// Adds no members, so it carries only the scalars and ids of BlogCommonBase, with no related
/// records.
/// </summary>
public class BlogCommonShortDto : BlogCommonBase
{
}

/// <summary>
/// Also empty: the same shape as BlogCommonShortDto, but a distinct type.
/// </summary>
public class BlogCommonModel : BlogCommonBase
{
}
