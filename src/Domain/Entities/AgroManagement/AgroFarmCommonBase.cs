using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.AgroManagement;

/// <summary>
/// Shared fields for an agro farm, used by the entity, DTO, short DTO and model forms. Several keys
/// come in priority groups according to their own comments. For proposer, transaction and object,
/// the long key ranks 1, the Guid id 2 and the consent 3. For correlation, CorrelationId ranks 1
/// and ParentCorrelationId 2. For the creator and modifier, the employee ranks above the employer.
/// AgroFarmNo, Version and SyncId are marked Identity, so the database generates them and values
/// set in code are not used as the inserted value. AdministrativeData and ExtendedData are stored
/// as jsonb. Timestamp is not nullable and defaults to DateTime.MinValue when left unset.
/// </summary>
public abstract class AgroFarmCommonBase : MainSubCategoryBaseEntity , Interface.IAgroFarm , INavigationAccessPath , IObjectAffiliation , ITransactionAffiliation , IProposerAffiliation , IFlexDataRoute , ITransitRoute , ICorrelation , ITrack , IMassTransitRoute , ITransactionStatus , IStateFul , IApprobationBase , IDataSynchronization
{
    #region members INavigationAccessPath
    /// <summary>
    /// Fixed type key for agro farms. It must stay unique among entity keys, because it identifies
    /// the record kind for navigation access paths.
    /// </summary>
    public override int EntityKey => 60422;
    #endregion members INavigationAccessPath
    #region members IMainSubCategoryBaseEntity
    /// <summary>
    /// SubcategoryType-Schlüssel ( Kategoriepfeil )
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    #endregion members IMainSubCategoryBaseEntity
    #region members
    /// <summary>
    /// Agro-Farm-Nummer
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int AgroFarmNo { get; set; }     
    /// <summary>
    /// Alpha3Code-Schlüssel
    /// </summary>
    public string? Alpha3Code { get; set; }   
    /// <summary>
    /// AlphaNumericCode-Schlüssel
    /// </summary>
    public int AlphaNumericCode { get; set; }
    /// <summary>
    /// LocalAuthority-Schlüssel
    /// </summary>
    public Guid? LocalAuthorityId { get; set; } 
    /// <summary>
    /// Jahr der Gründung
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EstablishYear { get; set; }     
    /// <summary>
    /// Anzahl der Unterobjekte
    /// </summary>
    public int NumberOfSubobject { get; set; }  
    /// <summary>
    /// Flächen
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }     
    /// <summary>
    /// Volumen
    /// </summary>
    public decimal? VolumeCubicMeters { get; set; }   
    /// <summary>
    /// Icon base64
    /// </summary>
    public string? Icon { get; set; }  
    /// <summary>
    /// Infographic
    /// </summary>
    public InfographicType Infographic { get; set; }    
    /// <summary>
    /// SpacePlan2D ( Polygon )
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }    
    /// <summary>
    /// Amtliche Daten (gov)
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    /// <summary>
    /// DSGVO Schlüssel
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Einverständniserklärung-Schlüssel ( Priorität 3 )
    /// </summary>
    public Guid? ProposerConsentId { get; set; }    
    /// <summary>
    /// Proposer-Schlüssel ( Priorität 2 )
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Proposer-Schlüssel ( Priorität 1 )
    /// </summary>
    public long? ProposerKey { get; set; }
    /// <summary>
    /// Einverständniserklärung-Schlüssel ( Priorität 3 )
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Transaction-Schlüssel ( Priorität 2 )
    /// </summary>
    public Guid? TransactionId { get; set; }
    /// <summary>
    /// Transaction-Schlüssel ( Priorität 1 )
    /// </summary>
    public long? TransactionKey { get; set; }
    /// <summary>
    /// Einverständniserklärung-Schlüssel ( Priorität 3 )
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Object-Schlüssel ( Priorität 2 )
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Object-Schlüssel ( Priorität 1 )
    /// </summary>
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Erweiterte Daten
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// ExchangeName-Route
    /// </summary>
    public string? ExchangeName { get; set; }
    /// <summary>
    /// RoutingKey-Route
    /// </summary>
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers-Route
    /// </summary>
    public string? Headers { get; set; }
    /// <summary>
    /// MessageType-Route
    /// </summary>
    public string? MessageType { get; set; }
    /// <summary>
    /// Priority-Route
    /// </summary>
    public int? Priority { get; set; }
    /// <summary>
    /// ReplyToQueue-Route
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// IsPersisted-Route
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// ExpirationTime-Route
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Buchhaltungsschlüssel
    /// </summary>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// ParentCorrelationId-Schlüssel ( Priorität 2 )
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// CorrelationId-Schlüssel ( Priorität 1 )
    /// </summary>
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// TrackingNumber-Schlüssel ( Priorität 1 )
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Action-Schlüssel
    /// </summary>
    public Guid? ActionId { get; set; } 
    /// <summary>
    /// Event-Schlüssel
    /// </summary>
    public Guid? EventId { get; set; }
    /// <summary>
    /// Activity-Schlüssel
    /// </summary>
    public Guid? ActivityId { get; set; }
    /// <summary>
    /// Contract-Schlüssel
    /// </summary>
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Aktueller-Status-Reihenfolge
    /// </summary>
    public int CurrentState { get; set; }
    /// <summary>
    /// Current-Status-Schlüssel
    /// </summary>
    public Guid? CurrentStatusId { get; set; }  
    /// <summary>
    /// Current-CommStatus-Schlüssel
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Certification
    /// </summary>
    public Certification Certification { get; set; }  
    /// <summary>
    /// Erforderlich
    /// </summary>
    public bool? IsRequisite { get; set; }   
    /// <summary>
    /// Genehmigt
    /// </summary>
    public bool? IsApproved { get; set; }   
    /// <summary>
    /// Genehmigt am
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Genehmigt-Employee / Approved-Employee-Schlüssel
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    /// <summary>
    /// Genehmigt-Employer / Approved-Employer-Schlüssel
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }  
    /// <summary>
    /// Version-Key
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Synchronise-Key
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Sync wird in alle Services version aktualisiert
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Version-Timestamp
    /// </summary>
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Ist downloadpflichtig
    /// </summary>
    public bool IsDownload { get; set; }
    /// <summary>
    /// Deltaserve
    /// </summary>
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// UserManagement-Eigenschaften
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    /// <summary>
    /// UserManagement-Eigenschaften
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    /// <summary>
    /// Employee-Eigenschaften ( Priorität 1 )
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Employer-Eigenschaften ( Priorität 2 )
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    /// <summary>
    /// Employee-Eigenschaften ( Priorität 1 )
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// Employer-Eigenschaften ( Priorität 2 )
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion members
}
/// <summary>
/// Common
/// </summary>
public class AgroFarmCommon : AgroFarmCommonBase , IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }    
    /// <summary>
    /// Subcategory
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }  
    /// <summary>
    /// LocalAuthority
    /// </summary>
    [ForeignKey("LocalAuthorityId")]
    public Entities.AccreditationManagement.Interface.IAuthority? LocalAuthority { get; set; }  
    /// <summary>
    /// Datenschutzrichtlinie / PrivacyPolicy
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }   
    /// <summary>
    /// ProposerConsent ( Einverständniserklärung )
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }   
    /// <summary>
    /// TransactionConsent ( Einverständniserklärung )
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }   
    /// <summary>
    /// ObjectConsent
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }
    /// <summary>
    /// Action
    /// </summary>
    [ForeignKey("ActionId")]
    public Entities.StateManagement.Interface.IAction? Action { get; set; }  
    /// <summary>
    /// Event
    /// </summary>
    [ForeignKey("EventId")]
    public Entities.StateManagement.Interface.IEvent? Event { get; set; }     
    /// <summary>
    /// Activity
    /// </summary>
    [ForeignKey("ActivityId")]
    public Entities.StateManagement.Interface.IActivity? Activity { get; set; }   
    /// <summary>
    /// Contract
    /// </summary>
    [ForeignKey("ContractId")]
    public Entities.StateManagement.Interface.IContract? Contract { get; set; }   
    /// <summary>
    /// CurrentStatus
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }    
    /// <summary>
    /// CurrentCommStatus ( comm = communication )
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }
    
    /// <summary>
    /// Approved By ( Employee ) ( optional, muss nicht gesetzt sein, Ausnahme: für die Genehmigung ist die per IsRequisite auf required gesetzt )
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Approved By ( Employer ) ( optional, muss nicht gesetzt sein, Ausnahme: für die Genehmigung ist die per IsRequisite auf required gesetzt )
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }   
    /// <summary>
    /// CreatedByUser
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public Entities.UserManagement.Interface.IUser? CreatedByUser { get; set; }
    /// <summary>
    /// ModifiedByUser
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public Entities.UserManagement.Interface.IUser? ModifiedByUser { get; set; }
    /// <summary>
    /// CreatedByEmployee
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }   
    /// <summary>
    /// CreatedByEmployer
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }   
    /// <summary>
    /// ModifiedByEmployee
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }   
    /// <summary>
    /// ModifiedByEmployer
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

}
/// <summary>
/// CommonDto
/// </summary>
public class AgroFarmCommonDto : AgroFarmCommonBase
{
    /// <summary>
    /// SubcategoryType
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }    
    /// <summary>
    /// Subcategory
    /// </summary>
    public SubCategoryCoreShortDto? SubCategory { get; set; }  
    /// <summary>
    /// Authority ( LocalAuthority )
    /// </summary>
    public AccreditationManagement.AuthorityCommonShortDto? LocalAuthority { get; set; }
    /// <summary>
    /// Datenschutzrichtlinie / PrivacyPolicy
    /// </summary>
    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }    
    /// <summary>
    /// ProposerConsent ( Einverständniserklärung )
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    /// <summary>
    /// TransactionConsent ( Einverständniserklärung )
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }    
    /// <summary>
    /// ObjectConsent ( Einverständniserklärung )
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }  
    /// <summary>
    /// Action
    /// </summary>
    public StateManagement.ActionCommonShortDto? Action { get; set; }  
    /// <summary>
    /// Event
    /// </summary>
    public StateManagement.EventCommonShortDto? Event { get; set; }     
    /// <summary>
    /// Activity
    /// </summary>
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    /// Contract
    /// </summary>
    public StateManagement.ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    /// CurrentStatus
    /// </summary>
    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }   
    /// <summary>
    /// CurrentCommStatus ( comm = communication )
    /// </summary>
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approved By ( Employee ) ( optional, muss nicht gesetzt sein, Ausnahme: für die Genehmigung ist die per IsRequisite auf required gesetzt )
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Approved By ( Employer ) ( optional, muss nicht gesetzt sein, Ausnahme: für die Genehmigung ist die per IsRequisite auf required gesetzt )
    /// </summary>
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }    
    /// <summary>
    /// CreatedByUser
    /// </summary>
    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }   
    /// <summary>
    /// ModifiedByUser
    /// </summary>
    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }   
    /// <summary>
    /// CreatedByEmployee
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    /// <summary>
    /// CreatedByEmployer
    /// </summary>
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }    
    /// <summary>
    /// ModifiedByEmployee
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }  
    /// <summary>
    /// ModifiedByEmployer
    /// </summary>
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// CommonShort
/// </summary>
public class AgroFarmCommonShortDto : AgroFarmCommonBase
{
}
/// <summary>
/// CommonModel
/// </summary>
public class AgroFarmCommonModel : AgroFarmCommonBase
{
}
