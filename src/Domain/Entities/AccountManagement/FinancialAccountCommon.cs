/*
 * Defines the financial account record in four shapes built on one abstract base.
 * FinancialAccountCommonBase holds the scalar columns, including a consent key of its own, an
 * administer key and a database-generated account number, alongside the approval, audit,
 * correlation and routing fields. FinancialAccountCommon exposes the related records as
 * navigations, each bound by ForeignKey to one of those keys by name. FinancialAccountCommonDto
 * swaps them for short summaries under the same names. The short DTO and the model carry only the
 * base columns, so a key added to the base needs matching additions in both the entity and the DTO
 * before the relation is visible there.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.AccreditationManagement;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement
{
    #region FinancialAccountCommonBase
    /// <summary>
    /// Abstract base with no currency code fields; instead it adds FinancialAccountConsentId,
    /// AdministerId and FinancialAccountNo to the set of fields it shares with CurrencyCommonBase.
    /// </summary>
    public abstract class FinancialAccountCommonBase : MainSubCategoryBaseEntity, IFinancialAccount
    {
        /// <summary>
        /// Kept separate from the proposer, transaction and object consent keys below;
        /// FinancialAccountCommon binds it to the FinancialAccountConsent navigation.
        /// </summary>
        public Guid? FinancialAccountConsentId { get; set; }
        /// <summary>
        /// Constant returned for every financial account instance, distinct from the 70035 used by
        /// CurrencyCommonBase.
        /// </summary>
        public override int EntityKey => 70000;
        /// <summary>
        /// A long? key, unlike the Guid? keys around it; it must match the key type of
        /// SubCategoryCore, which it reaches through SubcategoryType.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The database assigns the number on insert: a new account reads 0 until it is saved and
        /// then holds the stored value, so it cannot serve as an identifier before the first save.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinancialAccountNo { get;  set; }
        /// <summary>
        /// Key for the Administer navigation in the entity and the AdministerCommonShortDto summary
        /// in the DTO.
        /// </summary>
        public Guid? AdministerId { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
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
        /// The dictionary is stored as a single jsonb document, so its contents follow no schema
        /// and are not validated by this type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The custom data type name timestamptz is PostgreSQL's timestamp with time zone;
        /// ApprovedOn uses it too.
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
        /// Non-nullable, so an account that never sets it holds 0, whereas CurrentStatusId and
        /// CurrentCommStatusId below stay null when unset.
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
        /// Both values are generated by the database on insert; read them only after the row has
        /// been stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Carries no timestamptz attribute and defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get ; set ; }
        public Guid? CreatedByEmployerId { get ; set ; }
        public Guid? ModifiedByEmployeeId { get ; set ; }
        public Guid? ModifiedByEmployerId { get ; set ; }
    }

    /// <summary>
    /// Concrete entity whose generic interface is closed over SubCategoryCore, the type behind both
    /// subcategory navigations.
    /// </summary>
    public class FinancialAccountCommon : FinancialAccountCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region ForeignKey

        /// <summary>
        /// A fourth IConsent navigation, separate from the three that follow, each reached through
        /// its own nullable key.
        /// </summary>
        [ForeignKey("FinancialAccountConsentId")]
        public IConsent? FinancialAccountConsent { get; set; }

        /// <summary>
        /// Two relations to SubCategoryCore through different keys; they can point at different
        /// records.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Each ForeignKey names a key property of FinancialAccountCommonBase; renaming one side
        /// alone breaks the binding.
        /// </summary>
        [ForeignKey("AdministerId")]
        public IAdminister? Administer { get; set; }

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

        /// <summary>
        /// Approval, creation and modification each pair an employee with an employer navigation,
        /// and all six keys are nullable independently.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get ; set ; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get ; set ; }

        #endregion ForeignKey
    }

    /// <summary>
    /// Summary properties share the entity's navigation names but use short DTO types, so this
    /// shape carries related data without entity references.
    /// </summary>
    public class FinancialAccountCommonDto : FinancialAccountCommonBase
    {
        public ConsentCommonShortDto? FinancialAccountConsent { get; set; }
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public AdministerCommonShortDto? Administer { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get ; set ; }
        public EmployerCommonShortDto? CreatedByEmployer { get ; set ; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get ; set ; }
        public EmployerCommonShortDto? ModifiedByEmployer { get ; set ; }
    }

    /// <summary>
    /// Adds no members, so it carries only the account's own columns.
    /// </summary>
    public class FinancialAccountCommonShortDto : FinancialAccountCommonBase
    {

    }

    /// <summary>
    /// Also adds no members; it matches FinancialAccountCommonShortDto in content and differs only
    /// as a type.
    /// </summary>
    public class FinancialAccountCommonModel : FinancialAccountCommonBase
    {
    }
    #endregion FinancialAccountCommonBase
}
