/*
 * Defines the persisted shape of a category type and its transfer forms for an Entity Framework
 * Core model on PostgreSQL. CategoryTypeCommonBase holds every scalar column, including the Guid
 * foreign-key ids. CategoryTypeCommon binds navigation properties to those ids through ForeignKey
 * attributes, and CategoryTypeCommonDto exposes the same relations as short DTOs under identical
 * names. Because all four concrete classes share one base, a column added there appears at once in
 * the entity, both DTOs and the model.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

#endregion

namespace FenlaLin.Domain.Entities.CategoryManagement;

public abstract class CategoryTypeCommonBase : MainSubCategoryBaseEntity, Interface.ICategoryType
{
    /// <summary>
    /// Every instance of each class below returns 20700, while the consent classes in this document
    /// return 20716, so the two families report different values through the same base member.
    /// </summary>
    public override int EntityKey => 20700;

    #region Specific part

    /// <summary>
    /// Nullable, so a category type with no parent is a root; CategoryTypeCommon binds
    /// ParentCategoryType to this id, which forms a self-referencing hierarchy.
    /// </summary>
    public Guid? ParentCategoryTypeId { get; set; }

    /// <summary>
    /// Npgsql maps NpgsqlTsVector to the PostgreSQL tsvector type, the form that full-text search
    /// matches against; null leaves the row with no searchable keywords.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }

    public int? MetaKeywordsLingoKey { get; set; }
       
    public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
    
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so the database parses the string on write and rejects text that
    /// is not valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string GUI { get; set; }

    /// <summary>
    /// The initializers run at construction, so every new entity, DTO and model starts with these
    /// three values until a mapper or caller overwrites them.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

    #endregion

    #region IProprietorType

    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region IProposerAffiliation

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    #endregion

    #region ITransactionAffiliation

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    #endregion

    #region IObjectAffiliation

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    #endregion

    #region IFlexDataRoute

    /// <summary>
    /// Mapped to a jsonb column, so these open-ended key/value pairs live in one JSON document per
    /// row rather than in separate columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion


    #region ITransitRoute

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


    #region ICorrelation

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion


    #region ITrack

    public Guid? TrackingNumber { get; set; }

    #endregion

    #region IStateFul

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    #endregion


    #region IApprobationBase

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region DataSynchronization

    /// <summary>
    /// Identity generation means the database assigns Version and SyncId on insert; Entity
    /// Framework does not send the values set here when adding a row, and reads the generated ones
    /// back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion DataSynchronization

    #region IEmployeeBase

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion

    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }

}


public class CategoryTypeCommon : CategoryTypeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// The attribute matches the key property by its exact string, so renaming SubcategoryId
    /// without updating this text breaks the relationship mapping.
    /// </summary>
    [ForeignKey("SubcategoryId")] public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("ParentCategoryTypeId")] public Interface.ICategoryType ParentCategoryType { get; set; }

    #region

    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy PrivacyPolicy { get; set; }

    #endregion

    #region

    /// <summary>
    /// The three consent links each use their own id column, so one category type can point at
    /// different consents for its proposer, transaction and object affiliations.
    /// </summary>
    [ForeignKey("ProposerConsentId")] public Interface.IConsent ProposerConsent { get; set; }

    #endregion

    #region

    [ForeignKey("TransactionConsentId")] public Interface.IConsent TransactionConsent { get; set; }

    #endregion

    #region

    [ForeignKey("ObjectConsentId")] public Interface.IConsent ObjectConsent { get; set; }

    #endregion

    #region

    [ForeignKey("CurrentStatusId")] public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")] public ICommStatus CurrentCommStatus { get; set; }

    #endregion

    #region

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")] public IEmployer ApprovedByEmployer { get; set; }

    #endregion

    #region IEmployeeBase

    [ForeignKey("CreatedByEmployeeId")] public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")] public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")] public IEmployer ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Keeps every base scalar and replaces each navigation of CategoryTypeCommon with a short DTO
/// under the same property name, so name-based mapping can copy one form into the other.
/// </summary>
public class CategoryTypeCommonDto : CategoryTypeCommonBase
{
    public SubCategoryCoreShortDto SubCategory { get; set; }

    /// <summary>
    /// A short DTO carries no navigation properties, so the parent is serialized only one level
    /// deep and a chain of parents cannot recurse.
    /// </summary>
    public CategoryTypeCommonShortDto ParentCategoryType { get; set; }

    #region IProprietorType

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    #endregion

    #region IProposerAffiliation

    public ConsentCommonShortDto ProposerConsent { get; set; }

    #endregion

    #region ITransactionAffiliation

    public ConsentCommonShortDto TransactionConsent { get; set; }

    #endregion

    #region IObjectAffiliation

    public ConsentCommonShortDto ObjectConsent { get; set; }

    #endregion

    #region IStateFul

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    #endregion

    #region IApprobationBase

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    #endregion

    #region IEmployeeBase

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Adds nothing to the base, so it exposes the scalar and id columns without any related objects.
/// </summary>
public class CategoryTypeCommonShortDto : CategoryTypeCommonBase
{
}

public class CategoryTypeCommonModel : CategoryTypeCommonBase
{
}
