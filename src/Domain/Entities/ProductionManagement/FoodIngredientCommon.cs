/*
 * Describes a food ingredient record in three forms built on one abstract base. The base holds the
 * scalar columns and foreign-key ids, the entity binds navigations to those ids with ForeignKey
 * attributes, and the full DTO mirrors each navigation with a same-named short DTO, while the
 * short DTO adds nothing. Unlike the allergy record, it links to a catalogue entry through
 * CatalogueId. It has no linking, severity, unit quantity or scale fields and no model subclass.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract holder of every column shared by the entity and both DTOs; a property added here
    /// reaches all three.
    /// </summary>
    public abstract class FoodIngredientCommonBase : MainSubCategoryBaseEntity, IFoodIngredient
    {
        public Guid? FoodIngredientConsentId { get; set; }

        /// <summary>
        /// Get-only constant, the same for every instance and different from the allergy base's
        /// 20126; nothing can assign it.
        /// </summary>
        public override int EntityKey { get => 20108; }
        public Int64? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The identity marking hands generation of this number to the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 FoodIngredientNo { get; set; }
        /// <summary>
        /// Backs the Catalogue navigation, the relation that sets ingredients apart from allergies;
        /// the DTO shows it as a CatalogueCoreShortDto.
        /// </summary>
        public Guid? CatalogueId { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        // Proposer

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Only ProposerConsentId is bound to a navigation; ProposerId and ProposerKey, like the
        /// matching transaction and object id and key pairs below, stay unbound values.
        /// </summary>
        public Int64? ProposerKey { get; set; }

        // Transaction

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Int64? TransactionKey { get; set; }
        // Object

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public Int64? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// One jsonb column for open-ended key and value data, so new keys need no new columns;
        /// values come back typed as object and must be cast by the reader.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Routing, header, priority and correlation fields down to TrackingNumber are nullable
        /// plain columns with no checks or navigations in this type.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public Boolean? IsPersisted { get; set; }
        /// <summary>
        /// ExpirationTime and ApprovedOn are the two properties here tagged with the custom data
        /// type name timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public Int32? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        // State

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Defaults to 0 and is kept separately from CurrentStatusId; nothing here derives one from
        /// the other.
        /// </summary>
        public Int32 CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        /// <summary>
        /// Nullable, so each of these flags can be true, false or unset.
        /// </summary>
        public Boolean? IsRequisite { get; set; }
        public Boolean? IsApproved { get; set; }

        /// <summary>
        /// No code in this type ties this time to IsApproved, so the two are written independently.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Either or both approver ids may be set; each resolves to its own navigation in
        /// FoodIngredientCommon.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are identity-marked, so the database supplies both on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 SyncId { get; set; }
        /// <summary>
        /// These non-nullable flags start false, and Timestamp starts at DateTime.MinValue until
        /// assigned.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Six audit ids split creator and modifier across user, employee and employer, and each
        /// has a navigation of the same stem in the entity.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }



    }

    /// <summary>
    /// Entity form with nullable, interface-typed navigations. ForeignKey names are strings, so
    /// renaming an id property requires changing its matching attribute argument. Only this
    /// subclass adds IMainSubCategoryBaseEntity.
    /// </summary>
    public class FoodIngredientCommon : FoodIngredientCommonBase, IMainSubCategoryBaseEntity
    {
        // Complex

        /// <summary>
        /// Consent FoodIngredient.
        /// </summary>
        [ForeignKey("FoodIngredientConsentId")]
        public IConsent? FoodIngredientConsent { get; set; }

        /// <summary>
        /// SubCategory TypeId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public Domain.Entities.CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public Domain.Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Resolved through CatalogueId; null when that id is unset.
        /// </summary>
        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        // Navigations

        /// <summary>
        /// Privacy Policy.
        /// </summary>
  [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        // Proposer

        /// <summary>
        /// Proposer Consent.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        // Transaction

        /// <summary>
        /// Transaction Consent.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        // Object

        /// <summary>
        /// Object Consent.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        // State
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Event, Activity and Contract each resolve through the id of the same stem.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Current Workflow State.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Comm Status.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// The employee and employer approver navigations are separate, so one can be present
        /// without the other.
        /// </summary>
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
    /// Full transfer form: ForeignKey attributes are dropped and each entity navigation becomes a
    /// same-named short DTO, with the ids still inherited from the base.
    /// </summary>
    public class FoodIngredientCommonDto : FoodIngredientCommonBase
    {
        // Complex

        /// <summary>
        /// Consent FoodIngredient.
        /// </summary>
        public ConsentCommonShortDto? FoodIngredientConsent { get; set; }

        /// <summary>
        /// SubCategory TypeId.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// Catalogue shown as a CatalogueCoreShortDto beside the inherited CatalogueId.
        /// </summary>
        public CatalogueCoreShortDto? Catalogue { get; set; }

        //Navigations

        /// <summary>
        /// Privacy Policy.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        // Proposer

        /// <summary>
        /// Proposer Consent.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        // Transaction

        /// <summary>
        /// Transaction Consent.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        // Object

        /// <summary>
        /// Object Consent.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        // State

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// Current Workflow State.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Comm Status.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval and audit participants are carried as short employee, employer and user DTOs.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Flat form with only the inherited scalars and ids, and no nested objects.
    /// </summary>
    public class FoodIngredientCommonShortDto : FoodIngredientCommonBase
    {
    }

}
