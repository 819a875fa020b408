/*
 * Defines the recipe-direction record in four shapes that share one base class holding its scalar
 * fields. The persisted entity adds a navigation property for each foreign-key id. The DTO adds a
 * short-DTO form of each of the same relations, under the same property names. The last two
 * subclasses add nothing of their own. Each ForeignKey attribute names an inherited id property
 * through nameof, so renaming or removing that property breaks the build instead of quietly
 * leaving a navigation without its key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Persisted form of a recipe direction: every navigation here is paired by its attribute with
    /// an id inherited from the base, and the navigation types are interfaces rather than concrete
    /// entity classes.
    /// </summary>
    public class FoodRecipeDirectionCommon : FoodRecipeDirectionCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Both subcategory navigations use the same SubCategoryCore type, so each attribute fixes
        /// which id backs which relation instead of leaving it to name matching.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(FoodIngredientId))]
        public IFoodIngredient FoodIngredient { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        /// <summary>
        /// LinkIn and LinkOut share one type and differ only in the id each attribute names;
        /// swapping the nameof targets would silently reverse the direction of the link.
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consents point at the same type; each is told apart only by its own id
        /// property (proposer, transaction or object).
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and audit relations come in user, employee and employer variants, each backed
        /// by its own id, so setting one variant leaves the others untouched.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Data-transfer shape: it inherits the same scalar fields as the entity and replaces each
    /// navigation with a short DTO of the same name, which keeps the relation names aligned one for
    /// one with the entity.
    /// </summary>
    public class FoodRecipeDirectionCommonDto : FoodRecipeDirectionCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public FoodIngredientCommonShortDto FoodIngredient { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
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
    }
    /// <summary>
    /// Adds no members, so it carries only the base's scalar fields and no related records.
    /// </summary>
    public class FoodRecipeDirectionCommonShortDto : FoodRecipeDirectionCommonBase
    {
    }
    /// <summary>
    /// Likewise adds no members; it differs from the short DTO only by type.
    /// </summary>
    public class FoodRecipeDirectionCommonModel : FoodRecipeDirectionCommonBase
    {
    }
}
