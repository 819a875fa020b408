using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.Common;

/// <summary>
/// Guard metadata for an app endpoint. It combines routing metadata, JSON permission columns,
/// state-machine and approval data, and sync fields.
/// </summary>
public abstract class AppGuardBase : Base.MainBaseEntity, Models.ModelCollection.ITransactionStatus, Domain.Interfaces.IStateFul, Domain.Interfaces.IApprobationBase, Domain.Interfaces.IDataSynchronization, Domain.Interfaces.IEmployeeBase
{
    #region Business Context …
    
    /// <summary>
    /// Fixed key for the guard type. AppGuardClaimBase uses the next value, 11303.
    /// </summary>
    public override int EntityKey => 11302;
    
    /// <summary>
    /// Represents the unique consent key of the entity.
    /// </summary>
    public int EntityConsentKey { get; set; }
    
    #endregion Business Context …
    // Application-level metadata
    public string? ApplicationName { get; set; }
    /// <summary>
    /// Together with ApplicationName and ActionName, this names the endpoint the guard applies to.
    /// All three are nullable, so a guard may leave any of them unset.
    /// </summary>
    public string? ControllerName { get; set; }
    public string? ActionName { get; set; }
    
    /// <summary>
    /// RouteName and HttpMethod are free text with no format enforced here.
    /// </summary>
    public string? RouteName { get; set; }
    public string? HttpMethod { get; set; }
    /// <summary>
    /// Marks whether the guard targets a whole controller rather than a single action.
    /// </summary>
    public bool IsController { get; set; }
    
    // Permissions (instead of string Action "r,w,x,print")
    [Column(TypeName = ColumnConstant.ColumnType_Jsonb)]
    public string? FieldPermissions { get; set; } // List of permissions on fields
    /// <summary>
    /// Stored as jsonb while typed as string, so the text must be valid JSON when it is saved.
    /// </summary>
    [Column(TypeName = ColumnConstant.ColumnType_Jsonb)]
    public string? PrivacyPermissions { get; set; } // Fields corresponding to privacy levels (class diagram)

    #region Context  Component …
    
    /// <summary>
    /// Represents the authentication method leveraged by this entity.
    /// </summary>
    public AuthenticationType AuthenticationType { get; set; }
    #endregion Context  Component …
    
    #region Authentication Context Component …
    /// <summary>
    /// The only Required member of the guard. Validation rejects a null value.
    /// </summary>
    [Required]
    public string WalletPublicKey { get; set; } // set by the developer
    #endregion Authentication Context Component …
    
    
    #region StateMachine data …

    #region State Data …

    /// <summary>
    /// Each step in the workflow execution has a status that we determine. 
    /// They can only be of specific types. Statuses show our progress.
    /// </summary>
    public int CurrentState { get; set; }
    
    /// <summary>
    /// Status identifier is stored in this field.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
        
    /// <summary>
    /// CommStatus identifier is stored in this field.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    #endregion  State Data …


    #region Approval …
    /// <summary>
    /// Represents whether it is necessary for some person or it is an option.
    /// </summary>
    [DataType(ColumnConstant.ColumnType_Timestamptz)]
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Represents the approved status value.
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Represents approved time.
    /// </summary>
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Represent person identifier but it has employee status.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Represent person identifier but it has employer status.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion Approval …

    #endregion StateMachine data …

    #region Certification …

    /// <summary>
    /// Represents certification types, including none, semi-certified, and fully certified.
    /// </summary>
    public Certification Certification { get; set; }
    #endregion Certification …

    #region DataSynchronization …

    /// <summary>
    /// Represent custom version identifier.  
    /// This is used for cursor pagination.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Represent incrementing number identifier.  
    /// This is unique and used for cursor pagination.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Represent broadcast.  
    /// If all users can see this item it should be true.
    /// </summary>
    public bool IsBroadcast { get; set; } = true;
        
    /// <summary>
    /// Represent timestamp.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Represent download status.  
    /// If the item needs to be shown in the offline mode it should be true.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Determines whether this instance is delta serve.  
    /// By default it should be false.
    /// </summary>
    public bool IsDeltaServe { get; set; }
    #endregion DataSynchronization …

    #region I-BASE CLASS DATA

    /// <summary>
    /// Represent person identifier but it has employee status.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Represent person identifier but it has employer status.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Represent person identifier but it has employee status.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Represent person identifier but it has employer status.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion I-BASE CLASS DATA
}

/// <summary>
/// Entity form of the guard, holding its claims and its state and employee navigations.
/// </summary>
public class AppGuard : AppGuardBase
{
    /// <summary>
    /// Holds all claims for this guard. It is initialised empty, so it is never null on a new
    /// instance.
    /// </summary>
    public IList<AppGuardClaim> AppGuardClaims { get; set; } = new List<AppGuardClaim>(); // هر Guard می‌تواند چند Claim داشته باشد

    #region StateMachine data …

    #region State Data …
    
    /// <summary>
    /// Act as navigation property
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
    public StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
    public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }
    #endregion  State Data …

    #endregion StateMachine data …    

    #region I-BASE CLASS DATA
    /// <summary>
    /// Act as navigation property
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }
    #endregion I-BASE CLASS DATA
}

/// <summary>
/// Transfer form of the guard. Each navigation is replaced by a short DTO, and claims are exposed
/// as claim DTOs.
/// </summary>
public class AppGuardDto : AppGuardBase
{
    /// <summary>
    /// Each guard can have several claims. The list starts empty, not null.
    /// </summary>
    public IList<AppGuardClaimDto> AppGuardClaims { get; set; } = new List<AppGuardClaimDto>(); // هر Guard می‌تواند چند Claim داشته باشد

    /// <summary>
    /// A subcategory reference exists only on the DTO. AppGuard itself declares no matching
    /// navigation here.
    /// </summary>
    public SubCategoryCoreShortDto? Subcategory { get; set; }

    #region StateMachine data …

    #region State Data …

    /// <summary>
    /// These are filled from CurrentStatusId and CurrentCommStatusId.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion  State Data …

    #endregion StateMachine data …

    #region I-BASE CLASS DATA
    /// <summary>
    /// Only the employee creator and modifier are mapped. The employer identifiers on the base
    /// class have no DTO navigation.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Act as navigation property
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    #endregion I-BASE CLASS DATA
}

/// <summary>
/// Carries only the scalar columns of the base class, with no navigations or claims.
/// </summary>
public class AppGuardShortDto : AppGuardBase
{
    
}
