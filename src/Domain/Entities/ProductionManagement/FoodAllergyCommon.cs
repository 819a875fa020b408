/*
 * Defines a food allergy record in four forms that share one abstract base of scalar columns and
 * foreign-key ids. The entity class binds navigations to those ids through ForeignKey attributes.
 * The full DTO holds a same-named short DTO for each navigation, and the short DTO and model add
 * nothing, so a column added to the base reaches all four. The identity, jsonb and timestamptz
 * attributes sit on base properties, so every subclass inherits them.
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
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract, so only the entity, DTO, short DTO and model subclasses are created, and every
    /// scalar column and foreign-key id they share lives here.
    /// </summary>
    public abstract class FoodAllergyCommonBase : MainSubCategoryBaseEntity, IFoodAllergy
    {
        public Guid? FoodAllergyConsentId { get; set; }

        /// <summary>
        /// Get-only override that yields the same constant for every instance, distinct from the
        /// 20108 of the ingredient base; it has no setter, so mapping or deserialization cannot
        /// change it.
        /// </summary>
        public override int EntityKey { get => 20126; }
        /// <summary>
        /// Backs the SubcategoryType navigation in FoodAllergyCommon; null leaves that reference
        /// unset.
        /// </summary>
        public Int64? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity-marked, so the database assigns this running number on insert rather than the
        /// calling code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 FoodAllergyNo { get; set; }
        public Guid? AllergyLinkingId { get; set; }

        /// <summary>
        /// Free text with no check in this type, so any wording or null is accepted.
        /// </summary>
        public string? AllergySeverity { get; set; }


        /// <summary>
        /// Total of 1 Unit of the quantity you have.
        /// </summary>
        public Int32 UnitQuantity { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        // Proposer

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// The proposer is held as a Guid plus a separate 64-bit key, and neither has a navigation;
        /// only ProposerConsentId is bound to an entity, and the transaction and object pairs below
        /// follow the same pattern.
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
        /// Stored as a single jsonb column, so keys can vary per row without schema changes; values
        /// are typed object, so their runtime types after a read depend on the serializer.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// These envelope fields, through TrackingNumber, are plain nullable columns with no
        /// navigation or validation in this type.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public Boolean? IsPersisted { get; set; }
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
        /// Non-nullable int that defaults to 0; it sits beside CurrentStatusId but is not derived
        /// from it in this type, so the two are set independently.
        /// </summary>
        public Int32 CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        /// <summary>
        /// Nullable flags give three states: true, false and null when unset.
        /// </summary>
        public Boolean? IsRequisite { get; set; }
        public Boolean? IsApproved { get; set; }

        /// <summary>
        /// Set independently of IsApproved; nothing in this type fills it when approval changes.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The approver may be recorded as an employee, an employer or both, and each id backs its
        /// own navigation.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Identity-marked like FoodAllergyNo, and SyncId below is too, so the database supplies
        /// both on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 SyncId { get; set; }
        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe default to false; Timestamp defaults to
        /// DateTime.MinValue if never set and, unlike ApprovedOn, carries no timestamptz tag.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// Backs the ScaleBase navigation; this field exists on the allergy base but not on the
        /// ingredient base.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }



    }

    /// <summary>
    /// Entity form: each ForeignKey attribute names an id property by string, so renaming an id
    /// means updating its matching string. Navigations are nullable and typed as interfaces, and
    /// this is the only subclass here that also implements IMainSubCategoryBaseEntity.
    /// </summary>
    public class FoodAllergyCommon : FoodAllergyCommonBase, IMainSubCategoryBaseEntity
    {
        // Complex

        /// <summary>
        /// Consent FoodAllergy.
        /// </summary>
        [ForeignKey("FoodAllergyConsentId")]
        public IConsent? FoodAllergyConsent { get; set; }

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
        /// Linking.
        /// </summary>
        [ForeignKey("AllergyLinkingId")]
        public ILinkingKey? AllergyLinking { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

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
        /// Event, Activity and Contract follow Action: each is resolved through the id of the same
        /// stem in the base.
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
        /// Employee and employer approver navigations are independent, so either, both or neither
        /// may be present.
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
    /// Transfer form: each navigation of FoodAllergyCommon has a same-named property here holding a
    /// short DTO instead of an interface-typed entity, while the scalar ids come from the shared
    /// base; it has no ForeignKey attributes.
    /// </summary>
    public class FoodAllergyCommonDto : FoodAllergyCommonBase
    {
        // Complex

        /// <summary>
        /// Consent FoodAllergy.
        /// </summary>
        public ConsentCommonShortDto? FoodAllergyConsent { get; set; }

        /// <summary>
        /// SubCategory TypeId.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// Linking.
        /// </summary>
        public LinkingKeyCommonShortDto? AllergyLinking { get; set; }

        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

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
        /// Approver, creator and modifier appear as short employee, employer and user DTOs,
        /// mirroring the entity's audit navigations.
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
    /// Carries only the inherited scalars and ids, with no nested objects.
    /// </summary>
    public class FoodAllergyCommonShortDto : FoodAllergyCommonBase
    {
    }

    /// <summary>
    /// Same shape as FoodAllergyCommonShortDto: it adds no members to the base.
    /// </summary>
    public class FoodAllergyCommonModel : FoodAllergyCommonBase
    {
    }

}
