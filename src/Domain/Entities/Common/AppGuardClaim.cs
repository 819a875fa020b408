using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.Common;

/// <summary>
/// A claim attached to one guard through AppGuardId. It also carries the same permission, approval
/// and sync fields as the guard.
/// </summary>
public abstract class AppGuardClaimBase : Base.MainSubCategoryBaseEntity, Domain.Interfaces.IDataSynchronization, Domain.Interfaces.IVersion
{
    #region Business Context …
    
    /// <summary>
    /// Fixed key for the guard claim type, one above AppGuardBase.
    /// </summary>
    public override int EntityKey => 11303;
    #endregion Business Context …
    /// <summary>
    /// AppGuard ID .
    /// </summary>
    public Guid? AppGuardId { get; set; }
    /// <summary>
    /// Claim type.
    /// </summary>
    public string? ClaimType { get; set; }
    /// <summary>
    /// Claim value.
    /// </summary>
    public string? ClaimValue { get; set; }
    // Permissions (instead of string Action "r,w,x,print")
    [Column(TypeName = ColumnConstant.ColumnType_Jsonb)]
    public string? FieldPermissions { get; set; } // List of permissions on fields
    /// <summary>
    /// Stored as jsonb while typed as string, so the text must be valid JSON when it is saved.
    /// </summary>
    [Column(TypeName = ColumnConstant.ColumnType_Jsonb)]
    public string? PrivacyPermissions { get; set; } // Fields corresponding to privacy levels (class diagram)

    #region Authentication Context Component …
    /// <summary>
    /// Used for optimistic concurrency management.
    /// It is set by the developer.
    /// </summary>
    public string? ConcurrencyStamp { get; set; }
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
/// Entity form of the claim. The subcategory navigation uses SubcategoryId from
/// MainSubCategoryBaseEntity.
/// </summary>
public class AppGuardClaim : AppGuardClaimBase
{
    #region Subcategory …
    
    /// <summary>
    /// Act as navigation property
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    #endregion Subcategory …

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
