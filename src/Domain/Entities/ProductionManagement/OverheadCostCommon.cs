/*
 * Defines the stored shape of an overhead cost in two layers. OverheadCostCommonBase holds the
 * scalar columns and foreign-key ids, including a database-numbered OverheadCostNo and a
 * MerchandiseCost amount. It also carries the same audit, approval, state, routing and
 * synchronization fields as the goods base. OverheadCostCommon adds navigations, each bound to one
 * of those ids by a ForeignKey attribute. Unlike the goods file, it has no unit, barcode,
 * catalogue or stock references and no DTO classes.
 */
namespace FenlaLin.Domain.Entities.ProductionManagement;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Enums;
using System.Collections.Frozen;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement;

/// <summary>
/// Abstract holder of every column, so the entity subclass inherits the full set and declares only
/// navigations.
/// </summary>
public abstract class OverheadCostCommonBase : MainSubCategoryBaseEntity, IOverheadCost
{
    /// <summary>
    /// A constant key for this type that differs from the goods base's value. It has no setter, so
    /// EF Core conventions do not map it to a column.
    /// </summary>
    public override int EntityKey => 20112;
    public long? SubcategoryTypeId { get; set; }
 
    /// <summary>
    /// The database numbers each new row on insert and EF Core reads the number back. An unsaved
    /// instance therefore shows 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int OverheadCostNo { get; set; }
    /// <summary>
    /// A plain decimal with no column type or Range attribute. Unlike the goods unit values, a
    /// negative amount passes annotation validation.
    /// </summary>
    public decimal MerchandiseCost { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }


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
    /// Open-ended key/value data stored whole in one jsonb column. Each dictionary key becomes a
    /// JSON property name.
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
    /// Version and SyncId are database-generated on insert and read back after saving, so they are
    /// 0 until then.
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
/// The tracked entity. It adds a navigation for each id from the base and implements
/// IMainSubCategoryBaseEntity with SubCategoryCore and Guid as its type arguments.
/// </summary>
public class OverheadCostCommon : OverheadCostCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Both properties target SubCategoryCore through different keys, SubcategoryTypeId and
    /// SubcategoryId. EF Core treats them as two separate relationships.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    #region ----- ( IUserSecurityPolicyBase ) ------

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    #endregion


    #region ----- ( IProposerAffiliation ) ------


    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent are three IConsent references with
    /// separate key columns. Each can point to a different consent.
    /// </summary>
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
    /// Approval, creation and modification each keep an employee and an employer reference through
    /// separate keys, so all six can differ.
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
