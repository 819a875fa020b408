/*
 * Describes one persisted "choice" record as two classes. ChoiceCommonBase is abstract and holds
 * only scalar columns: unit and scale settings, the category kind flags, proposer, transaction and
 * object keys, message-routing headers, workflow state, certification, sync counters and audit
 * ids. ChoiceCommon adds an object navigation for most of those Guid ids. Each navigation is tied
 * through [ForeignKey] to the scalar property of the same stem, so the base must keep each named
 * id property for the attributes to resolve. The state lives only in the properties, and no method
 * enforces any order of assignment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WizardManagement;

// Editable
public abstract class ChoiceCommonBase : MainSubCategoryBaseEntity, IChoice
{
    public Guid? ChoiceConsentId { get; set; }
    /// <summary>
    /// A fixed constant returned by every instance of this type, with no setter. Subclasses inherit
    /// it unchanged unless they override it again.
    /// </summary>
    public override int EntityKey => 29002;
    public long? SubcategoryTypeId { get; set; }

    /// IUnit
    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Three separate unit references, each a nullable Guid, so any of them can be left unset on
    /// its own. FactorToUnit and ScaleBase, further down, carry the conversion details.
    /// </summary>
    public Guid? ScaleUnitId { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? BaseUnitId { get; set; }

    /// IUnit : IScaleUnit
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// IChoice
    public decimal Value { get; set; }

    /// <summary>
    /// These flags are bool?, so each has three states. Null is kept apart from false and must be
    /// handled as its own case when reading.
    /// </summary>
    public bool? IsTicket { get; set; }
    public bool? IsOffer { get; set; }
    public bool? IsHire { get; set; }
    public bool? IsWizard { get; set; }

    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public bool? IsSkill { get; set; }
    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }

    /// IProposerKeyField
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    /// ITransactionKeyField
    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    /// IObjectKeyField
    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// ITransitMessage Extended Data [ jsonb, default: '{}'::jsonb ]
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    /// ITransitMessage MassTransitRoute [ Message Header ]
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    /// TransactionStatus:: [StateMachineCasting] is the current aggregate state of the BehaviorContext.CurrentState.
    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable int, so a new instance starts at state 0 until something assigns it. Its
    /// related status ids below can stay null at the same time.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    /// IPrimaryDecisionBox
    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    /// [Certification]
    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Like Version, this is marked as generated by the database as an identity, so the database
    /// supplies its value when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// A non-nullable DateTime. If it is never assigned, it holds DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    /// [ Fitting to Application Users ]
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    // Linkage with the CBT the UnitToScaleBaseConvertion
    public Guid? ScaleBaseId { get; set; }

    /// <summary>
    /// Stored as numeric(18,6): up to 12 digits before the point and 6 after, so 2.5 is kept as
    /// 2.500000. [Range] rejects negatives during validation. The initializer makes a new record
    /// start at 1.000000, so an unset factor leaves quantities unchanged when multiplied.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = 1.000000m;
}

/// <summary>
/// The mapped entity. Each navigation here pairs with a nullable id on the base, which makes every
/// one of these relationships optional.
/// </summary>
public class ChoiceCommon : ChoiceCommonBase, IMainSubCategoryBaseEntity
{
    // Interface Member
    // SubCategory SubCategory

    // Entity Member : [ForeignKey]
    [ForeignKey("ChoiceConsentId")]
    public IConsent ChoiceConsent { get; set; }

    /// <summary>
    /// Both SubcategoryType and SubCategory point at SubCategoryCore but through different key
    /// columns, so they are two independent links to the same table.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// Typed as an interface, so the profile may be either a unit or a scale, as the trailing note
    /// says.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile ScaleBase { get; set; } // Can be Unit or Scale aggregated class

    //IProposerKeyField
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// ChoiceConsent, ProposerConsent, TransactionConsent and ObjectConsent share the IConsent
    /// type, but each is bound to its own key column. Setting one does not affect the others.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } //ConsentProposer

    //ITransactionKeyField
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } //ConsentTransaction

    // IObjectKeyField
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } //ConsentObject

    // StatusManagementBase
    /// TransactionStatus:: [StateMachineCasting] is the current aggregate state of the BehaviorContext.CurrentState.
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

    //Certification
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // Correlated Entity
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}
