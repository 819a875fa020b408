/*
 * Defines the stored shape of a category as an abstract base of scalar columns, then derives four
 * types from it. The entity adds navigation properties, each tied by a ForeignKey attribute to one
 * of the base's id columns. The full DTO replaces each navigation with a short DTO, and the short
 * DTO and the model add nothing. Because every derived type shares the base, a column added there
 * appears in the entity and in all three transfer types at once. Some columns use
 * PostgreSQL-specific types through Npgsql: tsvector for keyword search and jsonb for the GUI
 * payload and extended data.
 */
using Npgsql;
using Npgsql.Internal;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.CategoryManagement;

/// <summary>
/// Abstract, so it is never instantiated itself; it carries columns but no navigations, and each
/// derived type adds those in its own shape.
/// </summary>
public abstract class CategoryCommonBase : MainSubCategoryBaseEntity, ICategory
{
    #region Overrided
    /// <summary>
    /// Returns the same fixed key for every instance of every derived type, whatever its data.
    /// </summary>
    public override int EntityKey { get { return 20704; } }
    #endregion

    #region Geni
    /// <summary>
    /// Both are optional, so null means the category has no parent or no model; the entity resolves
    /// them into the ParentCategory and Model navigations.
    /// </summary>
    public Guid? ParentCategoryId { get; set; }
    public Guid? ModelId { get; set; }

    #endregion

    #region Linguistic
    /// <summary>
    /// Stored as PostgreSQL tsvector, so the column holds parsed lexemes that full-text queries
    /// match against, not the raw text.
    /// </summary>
    public NpgsqlTsVector? MetaKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    public NpgsqlTsVector? NormalizedKeywords { get; set; }

    #endregion

    #region Series
    /// <summary>
    /// Determines the category series, e.g., whether it is part of the catalog, 
    /// operates as a storefront, serves as an RFI module, qualifies as a contractor 
    /// registration service, or functions as an emergency services hotline. 
    /// Live marketplaces, whether room reservation for customers or shift management 
    /// for skilled workers, are particularly suited for a SaaS model, providing them 
    /// with a dedicated software catalog.
    /// </summary>
    public string? CategoryAPI { get; set; }
    public int? CategoryAPIConsentKey { get; set; }
    #endregion

    #region Linking
    /// <summary>
    /// These link keys are long, unlike the Guid keys used elsewhere in this type, and the entity
    /// resolves them into LinkIn and LinkOut.
    /// </summary>
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    #endregion

    #region Infographics
    // if the Avatar==null then the Icon will be the main picture insted of Avatar
    //This icon category's avatar in the hierarchy of Category, Subcategory, and Model.
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; }
    #endregion

    #region GUI
    /// <summary>
    /// Mapped to a jsonb column while typed as a string, so PostgreSQL rejects the row on write if
    /// the text is not valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }
    #endregion

    #region Affiliation
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    #endregion

    /// <summary>
    /// Also jsonb, but typed as a dictionary, so values of any type can be attached without adding
    /// columns; a null dictionary leaves the column null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #region Correlation
    /// <summary>
    /// These four strings are non-nullable but have no initializer, so a new instance holds null in
    /// them until they are assigned.
    /// </summary>
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    #region business chain
    public int? AccountingKey { get; set; }
    #endregion
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region State core
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, so a new instance starts at 0, while the status ids beside it start as null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Security
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    #endregion

    #region Data-Sync
    /// <summary>
    /// Indicates the version of data in the distributed cache. 
    /// If the publisher replaces old data in the distributed cache, this number will increase.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Like Version, marked so that the database generates the value when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Indicates when the message was created, typically set by the publisher
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion

    #region Proprietor
    /// <summary>
    /// The creator and the last modifier are each recorded twice, as an employee id and as an
    /// employer id, all optional, and the entity maps all four to navigations.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    #endregion

    #region Tempral
    /// <summary>
    /// Unlike most fields here, these three get their starting values from initializers rather than
    /// from the type's default, so every new instance begins with them.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    #endregion

    /// <summary>
    /// Protected, so only derived types construct through it; it does nothing beyond running the
    /// property initializers above.
    /// </summary>
    protected CategoryCommonBase() { }

}

/// <summary>
/// Each navigation below names its id column with nameof, so renaming a base property keeps the
/// link in step or fails to compile.
/// </summary>
public class CategoryCommon : CategoryCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Keyed by the inherited SubcategoryId and, unlike most links here, declared non-nullable.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// Refers to another category through ParentCategoryId, so categories form a hierarchy in which
    /// a null id marks a top-level one.
    /// </summary>
    [ForeignKey(nameof(ParentCategoryId))]
    public ICategory? ParentCategory { get; set; }

    [ForeignKey(nameof(ModelId))]
    public IModel? Model { get; set; }

    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three separate consent links share the IConsent type, each through its own id column, so one
    /// category can refer to different consents for the proposer, the transaction and the object.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Same columns as the entity, with every related record given as a short DTO in place of the
/// entity navigation.
/// </summary>
public class CategoryCommonDto : CategoryCommonBase
{
    public SubCategoryCoreShortDto SubCategory { get; set; }

    /// <summary>
    /// CategoryCommonShortDto adds nothing to the base, so a nested parent brings its own columns
    /// but no parent of its own, and the nesting stops after one level.
    /// </summary>
    public CategoryCommonShortDto ParentCategory { get; set; }

    public ModelCoreShortDto Model { get; set; }

    public LinkingKeyCommonShortDto LinkIn { get; set; }

    public LinkingKeyCommonShortDto LinkOut { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }


    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members: it holds every base column but no navigations.
/// </summary>
public class CategoryCommonShortDto : CategoryCommonBase
{
}

/// <summary>
/// Also empty, so it holds the same data as the short DTO and differs from it only by type.
/// </summary>
public class CategoryCommonModel : CategoryCommonBase
{
}
