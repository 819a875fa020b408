/*
 * Describes a purchase request in four shapes that share one abstract base of scalar columns. The
 * base carries a database-generated number, category, seller and customer links, an order flag, a
 * time window, jsonb data, and messaging, correlation, state, approval, synchronization and audit
 * fields. PurchaseRequestCommon adds navigation properties bound to those ids by [ForeignKey].
 * PurchaseRequestCommonDto puts a short DTO of each related record under the same property name,
 * and the ShortDto and Model classes add nothing. A column added to the base therefore appears in
 * all four.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PurchaseManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PurchaseManagement;

/// <summary>
/// An Entity class
/// implements IBaseEntity
/// includes columns SION, EVER, PermitIds, RefId 
/// core columns CreatedAt, CreatedBy, UpdatedAt, UpdatedBy
/// with relevany additional columns.
/// </summary>
public abstract class PurchaseRequestCommonBase : MainSubCategoryBaseEntity, IPurchaseRequest
{
    /// <summary>
    /// Fixed per type through an expression-bodied override with no setter, so no instance can
    /// carry a different value.
    /// </summary>
    public override int EntityKey => 10601;
    /// <summary>
    /// A long, unlike the Guid ids used for the other links; it backs the SubcategoryType
    /// navigation.
    /// </summary>
    public System.Nullable<long> SubcategoryTypeId { get; set; }
    /// <summary>
    /// Generated by the database on insert; an unsaved instance reads 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int PurchaseRequestNo { get; set; }
    
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.None;
    
    #region Season
    /// <summary>
    /// Optional seller link. It backs Seller on the entity and travels next to the Seller short DTO
    /// on the DTO.
    /// </summary>
    public System.Nullable<System.Guid> SellerId { get; set; }

    #endregion
    
    #region RBase
    /// <summary>
    /// Optional customer link. It backs Customer on the entity and sits beside the Customer summary
    /// on the DTO.
    /// </summary>
    public System.Nullable<System.Guid> CustomerId { get; set; }
    
    #endregion
    
    /// <summary>
    /// Nullable, so a request can be marked as an order (true), as not an order (false), or left
    /// unset (null). No other field in the class depends on it.
    /// </summary>
    public System.Nullable<bool> IsOrder { get; set; }

    #region Guardian PrivacyPolicy, ProposerConsent, Proposer
    /// <summary>
    /// PrivacyPolicyId and ProposerConsentId back navigations. ProposerId and ProposerKey are plain
    /// values with no navigation or summary keyed on them.
    /// </summary>
    public System.Nullable<System.Guid> PrivacyPolicyId { get; set; }
    public System.Nullable<System.Guid> ProposerConsentId { get; set; }
    public System.Nullable<System.Guid> ProposerId { get; set; }
    public System.Nullable<long> ProposerKey { get; set; }
    
    #endregion
    
    #region Orchestrator TransactionConsent, Transaction
    /// <summary>
    /// Only TransactionConsentId backs a navigation; TransactionId and TransactionKey are plain
    /// values.
    /// </summary>
    public System.Nullable<System.Guid> TransactionConsentId { get; set; }
    public System.Nullable<System.Guid> TransactionId { get; set; }
    public System.Nullable<long> TransactionKey { get; set; }
    
    #endregion
    
    #region Orchestrator ObjectConsent, Object
    /// <summary>
    /// ObjectConsentId backs ObjectConsent; ObjectId and ObjectAffiliationKey stay plain values.
    /// </summary>
    public System.Nullable<System.Guid> ObjectConsentId { get; set; }
    public System.Nullable<System.Guid> ObjectId { get; set; }
    public System.Nullable<long> ObjectAffiliationKey { get; set; }
    
    #endregion
    
    #region Events
    
    #region ITimeSeries
    /// <summary>
    /// Stores an instant together with its offset. For example, 10:00 at +01:00 is the same moment
    /// as 09:00 UTC.
    /// </summary>
    [DataType("timestamptz")]
    public System.Nullable<DateTimeOffset> StartDateTime { get; set; }

    [DataType("timestamptz")]
    public System.Nullable<DateTimeOffset> EndDateTime { get; set; }

    /// <summary>
    /// A plain string; nothing in this class checks it against a time zone database.
    /// </summary>
    public string TimeZoneId { get; set; } // "Europe/Lisbon"

    /// <summary>
    /// Defaults to false. It sits beside the start and end values without changing how they are
    /// stored.
    /// </summary>
    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// StartUtc and EndUtc are separate columns and are not computed here from StartDateTime,
    /// EndDateTime or TimeZoneId. Writers must keep both pairs consistent, and nothing checks that
    /// an end follows its start.
    /// </summary>
    public System.Nullable<DateTimeOffset> StartUtc { get; set; }
    public System.Nullable<DateTimeOffset> EndUtc { get; set; }
    #endregion
    
    #region IFlexData
    /// <summary>
    /// Kept in one jsonb column. It is null on a new instance, so code that adds keys must create
    /// the dictionary first.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    #endregion
    
    #region ITransit
    public string ExchangeName{ get; set; }
    public string RoutingKey { get; set; } 
    /// <summary>
    /// A single string, not a collection, so several headers have to be packed into this one value.
    /// </summary>
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public System.Nullable<int> Priority { get; set; }
    public string ReplyToQueue { get; set; } 
    /// <summary>
    /// Nullable bool: null means never set, which is distinct from an explicit false.
    /// </summary>
    public System.Nullable<bool> IsPersisted { get; set; } 
    
    /// <summary>
    /// Annotated with the name timestamptz. The value is a nullable DateTime and is null when
    /// unset.
    /// </summary>
    [DataType("timestamptz")] 
    public System.Nullable<System.DateTime> ExpirationTime { get; set; } 
    
    public System.Nullable<int> AccountingKey { get; set; }
    #endregion
    
    #region ICorrelation
    /// <summary>
    /// Both correlation ids start null, and nothing in this class assigns them.
    /// </summary>
    public System.Nullable<System.Guid> ParentCorrelationId { get; set; } = null;
    public System.Nullable<System.Guid> CorrelationId { get; set; } = null;
    #endregion
    
    #region ITrack
    public System.Nullable<System.Guid> TrackingNumber { get; set; } = null;
    #endregion
    
    #region IMassTransit
    /// <summary>
    /// ActionId, EventId, ActivityId and ContractId back Action, Event, Activity and Contract on
    /// the entity, and the matching summaries on the DTO.
    /// </summary>
    public System.Nullable<System.Guid> ActionId { get; set; } = null;
    public System.Nullable<System.Guid> EventId { get; set; } = null;
    public System.Nullable<System.Guid> ActivityId { get; set; } = null;
    public System.Nullable<System.Guid> ContractId { get; set; }
    #endregion
    
    #region ITransactionStatus
    /// <summary>
    /// CurrentState is a non-nullable int starting at 0. The two nullable status ids back
    /// CurrentStatus and CurrentCommStatus.
    /// </summary>
    public int CurrentState { get; set; }
    public System.Nullable<System.Guid> CurrentStatusId { get; set; }
    public System.Nullable<System.Guid> CurrentCommStatusId { get; set; }
    #endregion
    
    #region Certification
    public Certification Certification { get; set; } 
    #endregion
    
    #region IStateFul

    #region IApprobationBase
    /// <summary>
    /// IsRequisite and IsApproved are nullable, so each has three states: true, false, or undecided
    /// (null).
    /// </summary>
    public System.Nullable<bool> IsRequisite { get; set; } 
    public System.Nullable<bool> IsApproved { get; set; } 
    
    [DataType("timestamptz")] 
    public System.Nullable<DateTime> ApprovedOn { get; set; }

    public System.Nullable<Guid> ApprovedByEmployeeId { get; set; }

    public System.Nullable<Guid> ApprovedByEmployerId { get; set; }
    #endregion
    
    #region IDataSynchronization
    /// <summary>
    /// Database-generated on insert; an unsaved instance reads 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Also database-generated. The = 0 initializer equals the int default, so it has no effect
    /// before the first save.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Non-nullable with no initializer, so an instance that never sets it holds DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    #endregion
    
    #region IUserBase
    /// <summary>
    /// Back CreatedByUser and ModifiedByUser. Both may be null, so a request can exist with no
    /// recorded user.
    /// </summary>
    public System.Nullable<System.Guid> CreatedByUserId { get; set; }
    public System.Nullable<System.Guid> ModifiedByUserId { get; set; } 
    #endregion
    
    #region IEmployeeBase
    /// <summary>
    /// The four employee and employer audit ids start null, and each pairs with the Created or
    /// Modified navigation of the same stem.
    /// </summary>
    public System.Nullable<System.Guid> CreatedByEmployeeId { get; set; } = null;
    
    public System.Nullable<System.Guid> CreatedByEmployerId { get; set; } = null;
    
    public System.Nullable<System.Guid> ModifiedByEmployeeId { get; set; } = null;
    
    public System.Nullable<System.Guid> ModifiedByEmployerId { get; set; } = null;
    #endregion
    #endregion
    #endregion
}

/// <summary>
/// A Model class inheritting the Persistence Entity Core class
/// Used to create derived 
///   Persistence Entity class models
///   Presentation Dto class models
///   Used in Fluent API models
///   Database bound strong types in context for the above uses.
/// </summary>
public class PurchaseRequestCommon : PurchaseRequestCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Naviagtion SubcategoryType
    /// <summary>
    /// SubcategoryType and SubCategory both reference SubCategoryCore through different keys, so
    /// one request can link two rows of that type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    #endregion
    
    #region Naviagtion SubCategory
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    #endregion
    
    #region Navigation Seller
    /// <summary>
    /// Resolved through SellerId; it stays null when the id is null or the seller has not been
    /// loaded.
    /// </summary>
    [ForeignKey("SellerId")]
    public ISeller Seller { get; set; }
    #endregion
    
    #region Navigation Customer
    /// <summary>
    /// Resolved through CustomerId in the same way as Seller.
    /// </summary>
    [ForeignKey("CustomerId")]
    public ICustomer Customer { get; set; }
    #endregion
    
    #region Naviagtion PrivacyPolicy, ProposerConsent & Proposer
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    
    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent share IConsent, each through its own
    /// key.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    #endregion
    
    #region Naviagtion TransactionConsent
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    #endregion
    
    #region Naviagtion ObjectConsent
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    #endregion
    
    #region Naviagtion Action
    /// <summary>
    /// Action, Event, Activity and Contract mirror the four ids grouped under IMassTransit in the
    /// base.
    /// </summary>
    [ForeignKey("ActionId")]
    public StateManagement.Interface.IAction Action { get; set; }
    #endregion
    
    #region Actuality Event
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    #endregion
    
    #region ActualAction Activity
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    #endregion
    
    #region ActualActuality Contract
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    #endregion

    #region Transit CurrentStatus
    
    /// <summary>
    /// CurrentStatus and CurrentCommStatus are separate relations, one for each status id.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    
    #endregion
    
    #region Transit CurrentCommStatus
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    
    #endregion
    /// <summary>
    /// Approver navigations; both stay null until the approval ids are set.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    #region IUserBase
    /// <summary>
    /// Creator and modifier navigations resolved from the two IUserBase ids.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; } 
    #endregion
    
    #region IEmployeeBase
    /// <summary>
    /// Audit navigations, one for each of the four IEmployeeBase ids in the base.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Presentation shape that inherits every scalar column from the base. In place of each entity
/// navigation it holds a short DTO under the same property name, without [ForeignKey] attributes,
/// so each id and its summary travel together.
/// </summary>
public class PurchaseRequestCommonDto : PurchaseRequestCommonBase
{
    #region Naviagtion SubcategoryType
    /// <summary>
    /// Both category links use SubCategoryCoreShortDto, matching the two SubCategoryCore
    /// navigations on the entity.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    #endregion
    
    #region Naviagtion SubCategory
    public SubCategoryCoreShortDto SubCategory { get; set; }
    #endregion
    
    #region Navigation Seller
    /// <summary>
    /// Short seller summary paired with the inherited SellerId.
    /// </summary>
    public SaleManagement.SellerCommonShortDto Seller { get; set; }
    #endregion
    #region Navigation Customer
    /// <summary>
    /// Short customer summary paired with the inherited CustomerId.
    /// </summary>
    public ClientManagement.CustomerCommonShortDto Customer { get; set; }
    #endregion
    #region Naviagtion PrivacyPolicy, ProposerConsent & Proposer
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    
    /// <summary>
    /// The three consent summaries share ConsentCommonShortDto, one for each consent id.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    #endregion
    
    #region Naviagtion TransactionConsent
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    #endregion
    
    #region Naviagtion ObjectConsent
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    #endregion
    
    #region Naviagtion Action
    /// <summary>
    /// Action, Event, Activity and Contract summaries come from StateManagement, one for each
    /// IMassTransit id.
    /// </summary>
    public StateManagement.ActionCommonShortDto Action { get; set; }
    #endregion
    
    #region Actuality Event
    public StateManagement.EventCommonShortDto Event { get; set; }
    #endregion
    
    #region ActualAction Activity
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
    #endregion
    
    #region ActualActuality Contract
    public StateManagement.ContractCommonShortDto Contract { get; set; }
    #endregion

    #region Transit CurrentStatus
    
    /// <summary>
    /// CurrentStatus and CurrentCommStatus summaries pair with the two status ids.
    /// </summary>
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    
    #endregion
    
    #region Transit CurrentCommStatus
    
    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    
    #endregion
    
    /// <summary>
    /// Approver summaries, paired with ApprovedByEmployeeId and ApprovedByEmployerId.
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

    #region IUserBase
    /// <summary>
    /// Creator and modifier user summaries for the two IUserBase ids.
    /// </summary>
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; } 
    #endregion
    
    #region IEmployeeBase
    /// <summary>
    /// Employee and employer audit summaries, one for each IEmployeeBase id.
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    
    public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    
    public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    
    public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Adds no members. It is a concrete class with exactly the base's scalar columns and none of the
/// navigations or summaries, usable where the abstract base cannot be instantiated.
/// </summary>
public class PurchaseRequestCommonShortDto : PurchaseRequestCommonBase
{
}

/// <summary>
/// Also empty, so it carries the same members as PurchaseRequestCommonShortDto; the two differ only
/// by type name.
/// </summary>
public class PurchaseRequestCommonModel : PurchaseRequestCommonBase
{
}
