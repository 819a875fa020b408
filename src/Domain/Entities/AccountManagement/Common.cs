/*
 * Defines the currency record in four shapes that share one abstract base. CurrencyCommonBase
 * holds the scalar columns: ISO and alphabetic codes, minor unit, withdrawal time, approval,
 * audit, correlation and message-routing fields. CurrencyCommon adds navigation properties, and
 * each ForeignKey attribute binds one of them to a key property by name. CurrencyCommonDto
 * replaces those navigations with short DTO summaries under the same names. CurrencyCommonShortDto
 * and CurrencyCommonModel carry only the base columns. A column added to the base therefore
 * appears in all four shapes, while a new relation needs a key in the base plus matching
 * properties in both the entity and the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccountManagement
{
    #region CurrencyCommonBase
    /// <summary>
    /// Abstract, so only its subclasses can be instantiated; each subclass chooses whether related
    /// records appear as navigations, as short summaries or not at all.
    /// </summary>
    public abstract class CurrencyCommonBase : MainSubCategoryBaseEntity, ICurrency
    {
        /// <summary>
        /// Constant returned for every currency instance, overriding the base member; it differs
        /// from the 70000 returned by FinancialAccountCommonBase.
        /// </summary>
        public override int EntityKey => 70035;
        /// <summary>
        /// A long? key, unlike the Guid? keys below; CurrencyCommon binds it to the SubcategoryType
        /// navigation, so its type has to match the key type of SubCategoryCore.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public int CurrencyISOCode { get; set; }
        public string? CurrencyAlpha3Code { get; set; }
        /// <summary>
        /// Held as decimal rather than an integer, so fractional values are representable; nothing
        /// here limits its range.
        /// </summary>
        public decimal MinorUnit { get; set; }
        /// <summary>
        /// The custom data type name timestamptz is PostgreSQL's timestamp with time zone;
        /// ExpirationTime and ApprovedOn carry the same attribute, while Timestamp below carries
        /// none.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? WithdrawalDateTime { get; set; }
        public bool? IsDigitalCurrency { get; set; }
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
        /// The jsonb column type stores the whole dictionary as one JSON document, so its keys and
        /// values follow no schema and the entity checks none of them.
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
        /// Identity generation makes the database supply Version and SyncId on insert, so code
        /// should not assign them or read them before the row is stored; until then each holds the
        /// int default of 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and unannotated, unlike the timestamptz fields above, so an instance that
        /// never sets it holds DateTime.MinValue.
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
    /// The generic interface is closed over SubCategoryCore, the same type used by both subcategory
    /// navigations declared below.
    /// </summary>
    public class CurrencyCommon : CurrencyCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region ForeignKey

        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore through different key
        /// properties, giving two independent relations to the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
 
        /// <summary>
        /// From here on each attribute names an Id property declared in CurrencyCommonBase;
        /// renaming either side without the other breaks the mapping.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three IConsent navigations, each on its own key, so proposer, transaction and object
        /// consent can refer to different records or be null independently.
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

        /// <summary>
        /// Approval, creation and modification each have an employee and an employer navigation on
        /// separate nullable keys, so either, both or neither may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get ; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get ; set ; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get ; set ; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get ; set ; }

        #endregion ForeignKey        
    }

    /// <summary>
    /// Each summary property mirrors a CurrencyCommon navigation by name with a short DTO type, so
    /// this shape carries related data without holding entity references.
    /// </summary>
    public class CurrencyCommonDto : CurrencyCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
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
    /// Adds nothing to the base, so it carries only the currency's own columns and no related
    /// summaries.
    /// </summary>
    public class CurrencyCommonShortDto : CurrencyCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing; its members are identical to CurrencyCommonShortDto, and the two differ
    /// only as types.
    /// </summary>
    public class CurrencyCommonModel : CurrencyCommonBase
    {
    }
    #endregion CurrencyCommonBase
}
