/*
 * Describes a built-asset amenity record for Entity Framework Core in two layers. The abstract
 * base holds only scalar columns: a database-generated number, category, elevation and parent
 * links, area, a 2D plan, jsonb data, messaging and correlation fields, state, approval,
 * synchronization and audit ids. The concrete class adds a navigation property for most linked
 * ids. Each is tied to its scalar through a [ForeignKey] attribute that names the id property, so
 * the object and the id describe the same relation and the id is the stored value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PropertyManagement;

/// <summary>
/// An Entity class
/// implements IBaseEntity
/// includes columns SION, EVER, PermitIds, RefId 
/// core columns CreatedAt, CreatedBy, UpdatedAt, UpdatedBy
/// with relevany additional columns.
/// </summary>
public abstract class BuiltAssetAmenityCommonBase : MainSubCategoryBaseEntity, IBuiltAssetAmenity
{
    /// <summary>
    /// Expression-bodied with no setter, so every instance of this type reports the same constant
    /// and no caller can change it per record.
    /// </summary>
    public override int EntityKey => 60009;
    /*
     BuiltAssetAmenityType
     */
    public System.Nullable<long> SubcategoryTypeId { get; set; }
    /*
     BuiltAssetAmenity
     */
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int BuiltAssetAmenityNo { get; set; }

    public string Alpha3Code { get; set; }
    public int AlphaNumericCode { get; set; }
    #region IElevation
    /// <summary>
    /// Optional link read by the ElevationLevel navigation in the concrete class; null leaves the
    /// amenity without a level.
    /// </summary>
    public System.Nullable<System.Guid> ElevationLevelId { get; set; }
    #endregion
    #region IParenting
    /// <summary>
    /// Points at another amenity of this same type, which lets amenities form a tree; a root keeps
    /// it null.
    /// </summary>
    public System.Nullable<System.Guid> ParentBuiltAssetAmenityId { get; set; }
    #endregion
    #region INoOfSubobjects
    /// <summary>
    /// A stored count that starts at 0. Nothing in this class derives it from the rows whose
    /// ParentBuiltAssetAmenityId points here, so code that adds or removes children has to keep it
    /// in step.
    /// </summary>
    public int NumberOfSubobject { get; set; }
    #endregion
    #region IArea IAreaSquareMeters
    /// <summary>
    /// Nullable, so an unknown area (null) stays distinct from a measured area of 0.
    /// </summary>
    public System.Nullable<decimal> AreaSquareMeters { get; set; }
    #endregion
    public string Icon { get; set; }
    /// <summary>
    /// Infographic Type (None | Image | Video | Live)
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.None;
    /// <summary>
    /// SpacePlan2D
    /// </summary>
    public System.Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }
    /// <summary>
    /// For storing all administrative information about a RE - associated utility services provider data
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string AdministrativeData { get; set; }
    
    #region Guardian PrivacyPolicy, ProposerConsent, Proposer
    /// <summary>
    /// PrivacyPolicyId and ProposerConsentId each back a navigation in the concrete class.
    /// ProposerId and ProposerKey are plain columns with no navigation keyed on them.
    /// </summary>
    public System.Nullable<System.Guid> PrivacyPolicyId { get; set; }
    public System.Nullable<System.Guid> ProposerConsentId { get; set; }
    public System.Nullable<System.Guid> ProposerId { get; set; }
    public System.Nullable<long> ProposerKey { get; set; }
    
    #endregion
    
    #region Orchestrator TransactionConsent, Transaction
    /// <summary>
    /// Only TransactionConsentId backs a navigation; TransactionId and TransactionKey are stored as
    /// plain values.
    /// </summary>
    public System.Nullable<System.Guid> TransactionConsentId { get; set; }
    public System.Nullable<System.Guid> TransactionId { get; set; }
    public System.Nullable<long> TransactionKey { get; set; }
    
    #endregion
    
    #region Orchestrator ObjectConsent, Object
    /// <summary>
    /// Same split as the transaction group: ObjectConsentId backs ObjectConsent, while ObjectId and
    /// ObjectAffiliationKey stay plain values.
    /// </summary>
    public System.Nullable<System.Guid> ObjectConsentId { get; set; }
    public System.Nullable<System.Guid> ObjectId { get; set; }
    public System.Nullable<long> ObjectAffiliationKey { get; set; }
    
    #endregion
    
    #region Events
    
    #region IFlexData
    /// <summary>
    /// Kept in one jsonb column rather than in separate columns. It has no initializer, so it is
    /// null on a new instance and code that adds keys must create the dictionary first.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    #endregion
    
    #region ITransit
    public string ExchangeName{ get; set; }
    public string RoutingKey { get; set; } 
    /// <summary>
    /// A single string, not a collection, so a caller with several headers has to pack them into
    /// this one value.
    /// </summary>
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public System.Nullable<int> Priority { get; set; }
    public string ReplyToQueue { get; set; } 
    /// <summary>
    /// Nullable bool: null means the flag was never set, which is distinct from an explicit false.
    /// </summary>
    public System.Nullable<bool> IsPersisted { get; set; } 
    
    /// <summary>
    /// The DataType annotation carries the name timestamptz. The value itself is a nullable
    /// DateTime and is null when unset.
    /// </summary>
    [DataType("timestamptz")] 
    public System.Nullable<System.DateTime> ExpirationTime { get; set; } 
    
    public System.Nullable<int> AccountingKey { get; set; }
    #endregion
    
    #region ICorrelation
    /// <summary>
    /// Both correlation ids start null, and nothing in this class fills them in.
    /// </summary>
    public System.Nullable<System.Guid> ParentCorrelationId { get; set; } = null;
    public System.Nullable<System.Guid> CorrelationId { get; set; } = null;
    #endregion
    
    #region ITrack
    public System.Nullable<System.Guid> TrackingNumber { get; set; } = null;
    #endregion
    
    #region IMassTransit
    /// <summary>
    /// ActionId, EventId, ActivityId and ContractId each back the navigation with the same stem in
    /// the concrete class: Action, Event, Activity and Contract.
    /// </summary>
    public System.Nullable<System.Guid> ActionId { get; set; } = null;
    public System.Nullable<System.Guid> EventId { get; set; } = null;
    public System.Nullable<System.Guid> ActivityId { get; set; } = null;
    public System.Nullable<System.Guid> ContractId { get; set; }
    #endregion
    
    #region ITransactionStatus
    /// <summary>
    /// CurrentState is a non-nullable int and starts at 0. The two status ids are nullable and back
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
    /// IsRequisite and IsApproved are nullable, so each has three states: true, false, or not yet
    /// decided (null).
    /// </summary>
    public System.Nullable<bool> IsRequisite { get; set; } 
    public System.Nullable<bool> IsApproved { get; set; } 
    
    [DataType("timestamptz")] 
    public System.Nullable<DateTime> ApprovedOn { get; set; }

    /// <summary>
    /// Backs ApprovedByEmployee; ApprovedByEmployerId likewise backs ApprovedByEmployer.
    /// </summary>
    public System.Nullable<Guid> ApprovedByEmployeeId { get; set; }

    public System.Nullable<Guid> ApprovedByEmployerId { get; set; } 
    #endregion
    
    #region IDataSynchronization
    /// <summary>
    /// Marked as generated by the database on insert; a new, unsaved instance reads 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Also database-generated. The = 0 initializer matches the int default, so it changes nothing
    /// before the first save.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;
    /// <summary>
    /// IsBroadcast, IsDownload and IsDeltaServe all start false on a new instance.
    /// </summary>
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
    /// Back CreatedByUser and ModifiedByUser. Both may be null, so a record can exist with no
    /// recorded user.
    /// </summary>
    public System.Nullable<System.Guid> CreatedByUserId { get; set; }
    public System.Nullable<System.Guid> ModifiedByUserId { get; set; } 
    #endregion
    
    #region IEmployeeBase
    /// <summary>
    /// The four employee and employer audit ids start null. Each backs the matching Created or
    /// Modified navigation in the concrete class.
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
public class BuiltAssetAmenityCommon : BuiltAssetAmenityCommonBase, Base.IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Naviagtion SubcategoryType
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore through different keys, so one
    /// amenity can reference two rows of that type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    #endregion
    
    #region Naviagtion SubCategory
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    #endregion
    
    #region Naviagtion ElevationLevel
    /// <summary>
    /// Filled from ElevationLevelId; it stays null when that id is null or the related row has not
    /// been loaded.
    /// </summary>
    [ForeignKey("ElevationLevelId")]
    public IElevationLevel ElevationLevel { get; set; }
    #endregion
    
    #region Naviagtion ParentBuiltAssetAmenity
    /// <summary>
    /// Self-reference to the parent amenity through ParentBuiltAssetAmenityId; it is null for a
    /// root.
    /// </summary>
    [ForeignKey("ParentBuiltAssetAmenityId")]
    public IBuiltAssetAmenity ParentBuiltAssetAmenity { get; set; }
    #endregion
    
    #region Naviagtion PrivacyPolicy, ProposerConsent & Proposer
    [ForeignKey("PrivacyPolicyId")]
    public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
    
    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent all use IConsent, each through its own
    /// key, so one amenity can hold three distinct consents.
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
    /// Approver navigations. Both stay null until the matching approval ids are set.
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
    /// Employee and employer audit navigations, one for each of the four ids grouped under
    /// IEmployeeBase in the base.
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
