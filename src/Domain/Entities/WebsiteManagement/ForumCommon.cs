/*
 * Declares the forum record in four shapes built on one abstract base. ForumCommonBase holds the
 * columns and relation ids. ForumCommon adds navigations bound to those ids through ForeignKey.
 * ForumCommonDto replaces each navigation with a short DTO under the same name, and
 * ForumCommonShortDto and ForumCommonModel add nothing. The layout matches the blog types member
 * for member. The differences are the forum-prefixed ids, the entity key 10404, the absence of
 * Description and JsonPropertyName attributes, and DatabaseGenerated markers on ViewsCount,
 * Version and SyncId.
 */
using Audit.EntityFramework;

using Pgvector;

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
/// Abstract with an empty primary constructor, so only the derived forum types are instantiated.
/// </summary>
public abstract class ForumCommonBase() : MainSubCategoryBaseEntity, Interface.IForum
{
    /// <summary>
    /// The new modifier hides any inherited member named ForumConsentId, so a read through a
    /// base-typed reference does not see this value. ForumCommon's ForumConsent navigation is keyed
    /// on this declaration.
    /// </summary>
    public new Guid? ForumConsentId { get; set; }

    /// <summary>
    /// Read-only constant, so deserialization cannot set it. Without the JsonPropertyName the blog
    /// base uses, its JSON name follows the serializer's naming policy.
    /// </summary>
    public override int EntityKey => 10404;

    /// <summary>
    /// Nullable long key for ForumCommon's SubcategoryType relation. It is kept apart from the
    /// inherited SubcategoryId that keys SubCategory.
    /// </summary>
    public new long? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? ForumThemeId { get; set; }
    public Guid? ForumLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    #region Render Settings

    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// DatabaseGenerated(Identity) makes Entity Framework treat the count as set by the database on
    /// insert and copy the assigned value back after saving. A value left at 0 in the object is not
    /// sent on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int ViewsCount { get; set; }

    #endregion

    #region Html Data

    /// <summary>
    /// HtmlCSS, HtmlJson, HtmlData and HtmlCode are free-form nullable strings. Nothing in these
    /// types parses or checks them.
    /// </summary>
    public string? HtmlCSS { get; set; }

    public string? HtmlJson { get; set; }

    public string? HtmlData { get; set; }

    public string? HtmlCode { get; set; }
    #endregion

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// The enum is not nullable, so an unset forum takes the enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }

    #region Approbation

    #region Affiliations
    /// <summary>
    /// Each party is held as a consent id, a Guid id and a long key, all nullable and independent.
    /// Only the consent ids and PrivacyPolicyId get navigations in ForumCommon.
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
    /// Stored as a single PostgreSQL jsonb column, so the dictionary's keys are not separate
    /// fields.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region Transit Rout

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
    /// Not nullable, so a new forum has state 0 until it is assigned.
    /// </summary>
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
    /// Creator, modifier and approver each come as an employee and employer id pair, and
    /// ForumCommon maps all six to navigations.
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
    /// Version and SyncId are both identity-generated. The database assigns them on insert, and
    /// Entity Framework copies the numbers back into the object after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int SyncId { get; set; }

    /// <summary>
    /// The remaining sync fields are plain values that code must set. Timestamp is not nullable and
    /// defaults to DateTime.MinValue.
    /// </summary>
    public new bool IsBroadcast { get; set; }

    public new DateTime Timestamp { get; set; }

    public new bool IsDownload { get; set; }

    public new bool IsDeltaServe { get; set; }
    #endregion

    public Guid? MakeId { get; set; }
}

/// <summary>
/// The Entity Framework view of a forum. Each ForeignKey names the base scalar that holds the
/// related record's key, and nameof keeps the name checked at compile time.
/// </summary>
public class ForumCommon : ForumCommonBase
{
    [ForeignKey(nameof(ForumConsentId))]
    public IConsent? ForumConsent { get; set; }

    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is inherited rather than declared in ForumCommonBase. This navigation and
    /// SubcategoryType are separate relations to SubCategoryCore.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }

    /// <summary>
    /// ForumTheme and ForumLinking both reach linking keys, distinguished only by their id
    /// properties.
    /// </summary>
    [ForeignKey(nameof(ForumThemeId))]
    public ILinkingKey? ForumTheme { get; set; }
    [ForeignKey(nameof(ForumLinkingId))]
    public ILinkingKey? ForumLinking { get; set; }
    #region Approbation

    #region Privacy Policy
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion

    #region Affiliations

    /// <summary>
    /// With ForumConsent, these are four consent relations, each bound to its own id property.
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
/// Same scalars as ForumCommon, with each navigation replaced by a short DTO of the same name, so
/// serialization carries summaries instead of full related entities.
/// </summary>
public class ForumCommonDto : ForumCommonBase
{
    public ConsentCommonShortDto? ForumConsent { get; set; }
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public MakeCoreShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? ForumTheme { get; set; }
    public LinkingKeyCommonShortDto? ForumLinking { get; set; }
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
/// Empty: only the base scalars and ids, with no related records.
/// </summary>
public class ForumCommonShortDto : ForumCommonBase
{
}

/// <summary>
/// Also empty: a distinct type with the same members as ForumCommonShortDto.
/// </summary>
public class ForumCommonModel : ForumCommonBase
{
}
