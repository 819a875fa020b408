/*
 * Defines the stored shape of a good in layers that share one abstract base. GoodCommonBase holds
 * every scalar column and every foreign-key id, including the audit, approval, state, routing and
 * synchronization fields. GoodCommon adds navigation properties, and a ForeignKey attribute binds
 * each one to one of those ids. GoodCommonDto keeps the same ids but swaps each navigation for a
 * short DTO under the same property name. GoodCommonShortDto and GoodCommonModel add nothing, so
 * they carry only the base columns with no related objects.
 */
namespace FenlaLin.Domain.Entities.ProductionManagement;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;

using Microsoft.AspNetCore.Identity;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Enums;
using System.Collections.Frozen;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

/// <summary>
/// Abstract, so it is only used through its subclasses. The entity and all three DTO-region classes
/// inherit their columns from here, so a property added here appears in every one of them at once.
/// </summary>
public abstract class GoodCommonBase : MainSubCategoryBaseEntity, IGood
{
    public Guid? GoodConsentId { get; set; }

    /// <summary>
    /// A constant key for this entity type that every instance and subclass returns. It has no
    /// setter, so EF Core conventions do not map it to a column. The overhead-cost base returns a
    /// different constant.
    /// </summary>
    public override int EntityKey => 20121;
    public long? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }
    public Guid? ProductionId { get; set; }
    public Guid? StockConditionId { get; set; }

    /// <summary>
    /// PostgreSQL tsvector values for full-text search. They hold normalized lexemes rather than
    /// raw text, so lookups against them go through tsquery matching, not string equality.
    /// </summary>
    public NpgsqlTsVector? MetaKeywords { get; set; }
    public NpgsqlTsVector? NormalizedKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    public Guid? BarcodeId { get; set; }
    public Guid? ScaleUnitId { get; set; }

    public Guid? UnitId { get; set; }

    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// numeric(18,6) keeps 18 digits with 6 after the point, so 2.1234567 is stored as 2.123457 and
    /// the integer part holds at most 12 digits. Range rejects negatives during validation. A null
    /// passes Range because RangeAttribute does not check null.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }
    /// <summary>
    /// Defaults to 1, so a good created without a factor keeps a one-to-one ratio. The same
    /// numeric(18,6) precision and non-negative Range apply, and 0 still passes that Range.
    /// </summary>
    [Column(TypeName = "numeric(18,6)"), Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;
    public decimal RangeFrom { get; set; }
    public decimal RangeTo { get; set; }
    public int? StackLimit { get; set; }
    public int StackPriority { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Held as a raw string but stored as jsonb, so PostgreSQL refuses the write if the text is not
    /// valid JSON. A null is stored as SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public Guid? ScaleBaseId { get; set; }



    #region ----- ( IUserSecurityPolicyBase ) ------


    public Guid? PrivacyPolicyId { get; set; }

    #endregion


    #region ----- ( IProposerAffiliation ) ------


    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    #endregion


    #region ----- ( ITransactionAffiliation ) ------


    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    #endregion


    #region ----- ( IObjectAffiliation ) ------


    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    #endregion


    #region ----- ( IExtensibleObjectBase ) ------


    /// <summary>
    /// Open-ended key/value data stored whole in one jsonb column next to the fixed columns. Each
    /// dictionary key becomes a JSON property name.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion


    #region ----- ( IMassTransitRoute ) ------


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


    #region ----- ( ITransitRoute ) ------


    public int? AccountingKey { get; set; }

    #endregion


    #region ----- ( ICorrelation ) ------


    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    #endregion


    #region ----- ( ITrack ) ------


    public Guid? TrackingNumber { get; set; }

    #endregion


    #region ----- ( IStateFul ) ------


    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; } 

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion


    #region ----- ( IApprobationBase ) ------


    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }


    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion


    #region ----- ( IDataSynchronization ) ------


    /// <summary>
    /// Version and SyncId are both filled by the database on insert, and EF Core reads the
    /// generated values back after saving. On a new unsaved instance they stay 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } 

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Not nullable, so a value that was never set is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; } = false;

    #endregion


    #region ----- ( IUserBase ) ------


    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    #endregion


    #region ----- ( IEmployeeBase ) ------


    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// The tracked entity. It pairs ids from the base with navigations through ForeignKey and
/// implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid as its type arguments.
/// </summary>
public class GoodCommon : GoodCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// GoodConsent is one of four IConsent references on this class: GoodConsent, ProposerConsent,
    /// TransactionConsent and ObjectConsent. Each has its own key column, so each can point to a
    /// different consent row.
    /// </summary>
    [ForeignKey("GoodConsentId")]
    public IConsent? GoodConsent { get; set; }

    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore through different key
    /// properties. EF Core therefore sees two separate relationships, and one good can reference
    /// two different sub-categories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }
    [ForeignKey("ProductionId")]
    public IProduction? Production { get; set; }
    [ForeignKey("StockConditionId")]
    public IStockCondition? StockCondition { get; set; }

    [ForeignKey("BarcodeId")]
    public IBarcode? Barcode { get; set; }
    /// <summary>
    /// ScaleBase follows ScaleBaseId, not ScaleUnitId. ScaleUnitId, UnitId and BaseUnitId get no
    /// navigation in this class, so they stay plain ids.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }

    #region ----- ( IUserSecurityPolicyBase ) ------

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    #endregion


    #region ----- ( IProposerAffiliation ) ------


    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    #endregion


    #region ----- ( ITransactionAffiliation ) ------


    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    #endregion


    #region ----- ( IObjectAffiliation ) ------


    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    #endregion


    #region ----- ( IStateFul ) ------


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


    #region ----- ( IApprobationBase ) ------


    /// <summary>
    /// Approval, creation and modification each record both an employee and an employer, each
    /// through its own key. All six references can therefore point to different rows.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }


    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }


    #endregion


    #region ----- ( IUserBase ) ------

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    #endregion


    #region ----- ( IEmployeeBase ) ------


    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }


    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

#region ------ ( DTO ) ------
/// <summary>
/// Carries all base columns plus short-DTO versions of the related objects. Each property uses the
/// same name as the matching GoodCommon navigation, so every entity reference has a counterpart
/// here.
/// </summary>
public class GoodCommonDto : GoodCommonBase 
{
    public ConsentCommonShortDto? GoodConsent { get; set; } 

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CatalogueCoreShortDto? Catalogue { get; set; }
    public ProductionCommonShortDto? Production { get; set; }
    public StockConditionCommonShortDto? StockCondition { get; set; }

    public BarcodeCoreShortDto? Barcode { get; set; }
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    #region ----- ( IUserSecurityPolicyBase ) ------
     

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    #endregion


    #region ----- ( IProposerAffiliation ) ------


    public ConsentCommonShortDto? ProposerConsent { get; set; }

    #endregion


    #region ----- ( ITransactionAffiliation ) ------


    public ConsentCommonShortDto? TransactionConsent { get; set; }

    #endregion


    #region ----- ( IObjectAffiliation ) ------


    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #endregion


    #region ----- ( IStateFul ) ------


    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; } 

    #endregion


    #region ----- ( IApprobationBase ) ------


    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }


    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


    #endregion


    #region ----- ( IUserBase ) ------


    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion


    #region ----- ( IEmployeeBase ) ------


    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }


    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}
/// <summary>
/// This class and GoodCommonModel have empty bodies. They expose exactly the base columns and keys,
/// with no related objects.
/// </summary>
public class GoodCommonShortDto : GoodCommonBase 
{

}
public class GoodCommonModel : GoodCommonBase
{ 
}
#endregion
