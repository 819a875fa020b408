/*
 * Defines the travel preference record in four shapes that share one abstract base.
 * TravelPreferenceCommonBase holds every scalar column: attendee limits, seating and interior
 * choices, PostgreSQL geometric values, jsonb payloads, message routing fields, state and approval
 * ids, sync counters and audit ids. TravelPreferenceCommon adds navigations that resolve those ids
 * into related records, and TravelPreferenceCommonDto exposes the same links as short DTOs. The
 * ShortDto and Model classes reuse the base unchanged, so a column change made in the base reaches
 * all four shapes.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement;
/// <summary>
/// Abstract, so it exists only through the four subclasses below, which all inherit the same
/// columns and EntityKey.
/// </summary>
public abstract class TravelPreferenceCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, ITravelPreference
{
    #region BaseEntity
    /// <summary>
    /// Returns one constant for every instance, and no subclass overrides it, so the entity, both
    /// DTOs and the model all report this value.
    /// </summary>
    public override int EntityKey
    {
        get => 40410;
    }
    #endregion

    #region Access & Navigator Props
     /// <summary>
     /// This is the key named by the [ForeignKey] on SubcategoryType in TravelPreferenceCommon.
     /// Because it is nullable, a row may have no subcategory type even though that navigation is
     /// declared non-nullable.
     /// </summary>
     public long? SubcategoryTypeId { get; set; } = default!; 
    #endregion

    #region Proppertis
    /// <summary>
    /// Both limits are 0 when not set.
    /// </summary>
    public int MaxAttendees { get; set; } = default!;
    public int MinAttendees { get; set; } = default!;
    public string Icon { get; set; } = default!;
    public InfographicType Infographic { get; set; } = default!;
    #region Seating Priority
    /// <summary>
    /// These flags are nullable, so each has three states: true, false, or null when no choice was
    /// recorded. The same holds for the interior and service flags.
    /// </summary>
    public bool?                                            IsWindow { get; set; }
    public bool?                                           IsBackseat { get; set; }
    #endregion
    #region SmartInteriorPreferences
    public bool?                                   IsMusicAllowed { get; set; }
    public bool?                                   IsSmokingAllowed { get; set; }
    public bool?                                       IsPetAllowed { get; set; }
    #endregion
    #region GeoLocation
    /// <summary>
    /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg map to the PostgreSQL polygon, point and lseg
    /// types. Each is nullable here, so null means no geometry is stored.
    /// </summary>
    public NpgsqlPolygon?                               ArialPlan2D { get; set; }
    public decimal?                                    GeoLocalRadius { get; set; } = default!;
    public NpgsqlPoint?                                CenterPoint { get; set; } = default!;
    /// <summary>
    /// Holds a line segment, that is two endpoints, rather than a scalar length.
    /// </summary>
    public NpgsqlLSeg?                                 MaxDistance { get; set; }

    #endregion
    #region Administrative Status
    /// <summary>
    /// Stored in a PostgreSQL jsonb column, so the string must hold valid JSON or the database
    /// rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    #endregion
    #region  ServiceCriteria
    public bool? IsServiceCost { get; set; }
    public bool? IsServiceQuality { get; set; }
    #endregion
    #region IStateMachineCommon
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Each party (proposer, transaction, object) has its own consent id plus an id and a long key.
    /// In this file only the consent ids have navigations.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; } = default!;
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; } = default!;
    #endregion
    #region IAffiliationCommon
    /// <summary>
    /// Also mapped to jsonb, so the whole dictionary is kept as one JSON object whose values may be
    /// of any type.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; } = default!;
    public string? RoutingKey { get; set; } = default!;
    /// <summary>
    /// A single string rather than a key-value map, so any structure inside it is left to the code
    /// that writes and reads it.
    /// </summary>
    public string? Headers { get; set; } = default!;
    public string? MessageType { get; set; } = default!;
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; } = default!;
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; } = default!;
    #endregion
    #region StatesImplementation

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Unlike the surrounding ids, this is a non-nullable int, so a new record starts in state 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion
    
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    #region  IApprobationBase
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion
    #region IDataSynchronization + IVersion
    /// <summary>
    /// Version and SyncId are marked as identity columns, so the database supplies their values
    /// when a row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// These flags and Timestamp are non-nullable, so they default to false and DateTime.MinValue
    /// unless set.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion
    #region IUserEmployeBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
    #endregion
}
#region TravelPreferenceCommon
/// <summary>
/// Persistence shape of the preference. Unlike TravelOperationCommon, it has no trip link. Every
/// key named by a [ForeignKey] here, apart from SubcategoryId, is declared in
/// TravelPreferenceCommonBase.
/// </summary>
public   class TravelPreferenceCommon : TravelPreferenceCommonBase , IMainSubCategoryBaseEntity
{ 
    #region Navigators
    /// <summary>
    /// These are typed non-nullable but initialised with default!, so both subcategory links are
    /// null until loaded or assigned. Code that reads them right after construction must expect
    /// null.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; } = default!;
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; } = default!;
    
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #region  IApprobationBase
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion

    #region IUserEmployeBase
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; } = default!;
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; } = default!;
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; } = default!;
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; } = default!;
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } = default!;
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } = default!;

    #endregion
    #endregion
}

#endregion
#region TravelPreferenceCommonDto
/// <summary>
/// Output shape with the same links as TravelPreferenceCommon, each replaced by a short DTO. All of
/// these stay null unless a mapper fills them.
/// </summary>
public class TravelPreferenceCommonDto : TravelPreferenceCommonBase
{
    #region Navigators
    public SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;
    public SubCategoryCoreShortDto SubCategory { get; set; } = default!;
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion
}
#endregion

#region TravelPreferenceCommonShortDto
/// <summary>
/// Inherits every base column and adds nothing, not even navigation summaries.
/// </summary>
public class TravelPreferenceCommonShortDto : TravelPreferenceCommonBase
{
}
#endregion

#region TravelPreferenceCommonModel
/// <summary>
/// Same content as the short DTO: the base columns only.
/// </summary>
public class TravelPreferenceCommonModel : TravelPreferenceCommonBase
{
}
#endregion
