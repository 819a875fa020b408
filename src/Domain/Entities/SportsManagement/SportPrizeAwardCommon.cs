/*
 * Defines the persisted shape of a sport prize award record and two kinds of transfer object built
 * on the same scalar columns. SportPrizeAwardCommonBase holds every key, flag, messaging field and
 * audit column. SportPrizeAwardCommon adds navigation properties, each tied by a ForeignKey
 * attribute to one of those Guid or long columns. SportPrizeAwardCommonDto swaps each navigation
 * for a short DTO under the same property name, and the short DTO and model classes carry only the
 * base columns.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SportsManagement;
    
/// <summary>
/// Abstract, so it is never stored or sent on its own; each concrete class below inherits these
/// scalar columns unchanged.
/// </summary>
public abstract class SportPrizeAwardCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, ISportPrizeAward
{
    /// <summary>
    /// Returns the same constant for every instance of every subclass; the professional entity
    /// returns 20202, so the key distinguishes the two types.
    /// </summary>
    public override int EntityKey 
    { 
        get => 20207; 
    }
    
    /// <summary>
    /// Declared as long, unlike the Guid keys beside it; the SubcategoryType navigation in
    /// SportPrizeAwardCommon resolves through this column.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// Identity means EF Core leaves the value to the database on insert while it still holds 0,
    /// then reads the generated number back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SportPrizeAwardNo { get; set; }
    public Guid? SportId { get; set; }
    public string? Message { get; set; }

    public int? MessageLingoKey { get; set; }

    /// <summary>
    /// The navigation that uses this key is named ApparatusConsent, not AwardConsent, in both the
    /// entity and the DTO.
    /// </summary>
    public Guid? AwardConsentId { get; set; }

    public Guid? AwardId { get; set; }
    public int NumberOfAward { get; set; }
    /// <summary>
    /// Nullable flags have three states, so null means "not set" and is distinct from false;
    /// queries testing for false will not match null rows.
    /// </summary>
    public bool? IsMultiPrize { get; set; }
    public bool? IsCashPrize { get; set; }
    public string? Icon { get; set; }
    
    /// <summary>
    /// A non-nullable enum, so an unset award stores the enum's zero member rather than null.
    /// </summary>
    public FenlaLin.Domain.Enums.InfographicType Infographic { get; set; }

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
    /// Stored in a PostgreSQL jsonb column, which lets arbitrary key/value pairs be kept without
    /// extra columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    
    /// <summary>
    /// The timestamptz name is given through a DataType annotation here, while ExtendedData sets
    /// its column type through Column.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    
    

    
    
    /// <summary>
    /// A plain int that defaults to 0 and is separate from CurrentStatusId; nothing in these
    /// classes keeps the two in step.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; } 
    
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    
    
    public FenlaLin.Domain.Enums.Certification Certification { get; set; } 
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Generated only on insert under the Identity option; nothing shown here changes it on later
    /// updates.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Another database-generated identity column, filled in on insert the same way as
    /// SportPrizeAwardNo.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so a record saved without setting it stores DateTime.MinValue.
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
    
}

/// <summary>
/// Entity type for the database; each navigation below names its key column through a ForeignKey
/// attribute whose string must match a property name exactly.
/// </summary>
public class SportPrizeAwardCommon: SportPrizeAwardCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is not declared in SportPrizeAwardCommonBase, so this key must come from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("SportId")]
    public ISport? Sport { get; set; }

    /// <summary>
    /// Uses AwardConsentId; ProposerConsent, TransactionConsent and ObjectConsent below use the
    /// same IConsent type but separate keys.
    /// </summary>
    [ForeignKey("AwardConsentId")]
    public IConsent? ApparatusConsent { get; set; }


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
    
}


/// <summary>
/// Outbound shape: inherits all scalar columns and replaces each navigation with a short DTO under
/// the same property name, so entity and DTO members line up by name.
/// </summary>
public class SportPrizeAwardCommonDto: SportPrizeAwardCommonBase
{
    /// <summary>
    /// Short DTOs hold a reduced form of the related record; left null when the related record was
    /// not loaded or the key is null.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

    public SportCommonShortDto? Sport { get; set; }

    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ApparatusConsent { get; set; }

    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }




    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }



    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }



    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    
}




    /// <summary>
    /// Carries only the inherited scalar columns, with no related objects.
    /// </summary>
    public class SportPrizeAwardCommonShortDto : SportPrizeAwardCommonBase
    {

    }


    /// <summary>
    /// Identical to the short DTO in members; both differ from SportPrizeAwardCommonDto only by
    /// lacking the nested related objects.
    /// </summary>
    public class SportPrizeAwardCommonModel : SportPrizeAwardCommonBase
    {
        
    }
