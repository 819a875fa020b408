/*
 * Defines the purchase-receive record in four shapes that share one abstract base. The base holds
 * every scalar column and foreign-key id. PurchaseReceiveCommon adds navigation properties, each
 * bound to one of those ids through a ForeignKey attribute. PurchaseReceiveCommonDto instead holds
 * a short DTO of each related record under the same property name. The short DTO and model classes
 * add nothing. Because all four inherit the same scalars, a field added to the base appears in
 * every shape. A new relation needs an id in the base, a matching navigation in the entity and, if
 * it should travel, a property in the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PurchaseManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StorageManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PurchaseManagement;

/// <summary>
/// Abstract root holding the scalar columns and key ids of a purchase receive; it is used only
/// through its subclasses, so anything declared here is shared by the entity, both DTOs and the
/// model.
/// </summary>
public abstract class PurchaseReceiveCommonBase : MainSubCategoryBaseEntity, IPurchaseReceive
{
    #region Properties

    /// <summary>
    /// Fixed key identifying this entity kind; none of the four subclasses overrides it, so
    /// changing it here changes it for every shape.
    /// </summary>
    public override int EntityKey => 10603;

    /// <summary>
    /// Key for SubcategoryType on the entity; being nullable, a receive can exist with no
    /// subcategory type set.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? MerchandiseId { get; set; } //Merchandise
    public Guid? TransitLocationId { get; set; }
    public Guid? StorageComponentId { get; set; }
    public Guid? CustomerId { get; set; }

    public Guid? PurchaseRequestId { get; set; }
    /// <summary>
    /// Both quantities are non-nullable ints, so a new record starts at 0 for each rather than
    /// null.
    /// </summary>
    public int SOConfirmedQuantity { get; set; }
    public int SOReceivedQuantity { get; set; }

    public string? Icon { get; set; }
    /// <summary>
    /// New instances default to InfographicType.Info unless a caller sets another value.
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.Info;

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a jsonb column, so arbitrary keyed values can be kept without adding columns; null
    /// means no extended data at all, not an empty object.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Message routing fields: exchange, routing key, headers as a single string, type, priority,
    /// reply queue, persistence flag and expiry. All are nullable, so a record that is never sent
    /// as a message can leave them unset.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] 
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Nullable yet initialised to 0, so a new instance reads 0, and null appears only when
    /// explicitly assigned or loaded as null.
    /// </summary>
    public int? AccountingKey { get; set; } = 0;

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable int, so the state starts at 0 in a new instance, unlike the nullable status ids
    /// beside it.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] 
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked as a database-generated identity, so the database assigns the value on insert and EF
    /// Core reads it back after saving; SyncId below works the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// The explicit false matches the bool default and only documents the starting value.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// Non-nullable, so a new instance carries DateTime.MinValue until assigned.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion

}


/// <summary>
/// Persisted entity form. Each navigation below is bound by its ForeignKey attribute to the id
/// property of that exact name, so renaming an id in the base means changing the matching attribute
/// string too.
/// </summary>
public class PurchaseReceiveCommon : PurchaseReceiveCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    #region Properties

    /// <summary>
    /// The attribute string must equal a key property name exactly; here it pairs with
    /// SubcategoryTypeId from the base.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("MerchandiseId")]
    public IMerchandise? Merchandise { get; set; }

    [ForeignKey("TransitLocationId")]
    public IGeoLocation? TransitLocation { get; set; }

    [ForeignKey("StorageComponentId")]
    public IStorageComponent? StorageComponent { get; set; }

    [ForeignKey("CustomerId")]
    public ICustomer? Customer { get; set; }

    [ForeignKey("PurchaseRequestId")]
    public IPurchaseRequest? PurchaseRequest { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three navigations of the same IConsent type are kept apart only by their distinct ForeignKey
    /// names, so each consent id maps to its own relation.
    /// </summary>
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
        
    [ForeignKey("ApprovedByEmployeeId")] 
    public IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")] 
    public IEmployer? ApprovedByEmployer { get; set; }
        
    [ForeignKey("CreatedByUserId")] 
    public IUser? CreatedByUser { get; set; }
    
    [ForeignKey("ModifiedByUserId")] 
    public IUser? ModifiedByUser { get; set; }
    
    [ForeignKey("CreatedByEmployeeId")] 
    public IEmployee? CreatedByEmployee { get; set; }
        
    [ForeignKey("CreatedByEmployerId")] 
    public IEmployer? CreatedByEmployer { get; set; }
    
    [ForeignKey("ModifiedByEmployeeId")] 
    public IEmployee? ModifiedByEmployee { get; set; }
        
    [ForeignKey("ModifiedByEmployerId")] 
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion

}

/// <summary>
/// Transfer form. Each property shares its name with a navigation on PurchaseReceiveCommon but
/// holds a short DTO of the related record, so an instance carries both the inherited id and a
/// summary of what that id points to.
/// </summary>
public class PurchaseReceiveCommonDto : PurchaseReceiveCommonBase
{

    #region Properties

    /// <summary>
    /// SubcategoryType and SubCategory both use SubCategoryCoreShortDto, matching the entity, where
    /// both point to SubCategoryCore.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public SaleManagement.MerchandiseCommonShortDto? Merchandise { get; set; }
    public GeoLocationCommonShortDto? TransitLocation { get; set; }
    public StorageManagement.StorageComponentCommonShortDto? StorageComponent { get; set; }
    public ClientManagement.CustomerCommonShortDto? Customer { get; set; }

    public PurchaseRequestCommonShortDto? PurchaseRequest { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }
         
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
        
    public Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
        
    public Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
        
    public Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
        
    public Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        
    public Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        
    public Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    
    public Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion

}

/// <summary>
/// Adds nothing to the base, so it carries only ids and scalars, with no related-record summaries.
/// </summary>
public class PurchaseReceiveCommonShortDto : PurchaseReceiveCommonBase
{
}

/// <summary>
/// Same members as the short DTO; the two differ only by type.
/// </summary>
public class PurchaseReceiveCommonModel : PurchaseReceiveCommonBase
{
}
