/*
 * Concrete entity for a food nutrition record. It inherits the scalar columns of
 * FoodNutritionCommonBase and adds navigation properties whose ForeignKey attributes name the key
 * properties declared there. Besides the consent, state, approval and user groups it shares with
 * the ingredient detail entity, it links a dedicated nutrition consent, a linking key, a scale
 * base and a weight unit. Like FoodIngredientDetailCommon, it implements
 * IMainSubCategoryBaseEntity with SubCategoryCore and Guid.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class FoodNutritionCommon : FoodNutritionCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Loaded through FoodNutritionConsentId, a fourth consent key separate from the proposer,
        /// transaction and object consents below.
        /// </summary>
        [ForeignKey("FoodNutritionConsentId")]
        public IConsent FoodNutritionConsent { get; set; }
        
        /// <summary>
        /// SubcategoryType and SubCategory both load SubCategoryCore rows through separate keys, so
        /// they may point at different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Resolved through the nullable NutritionLinkingId, so the link is optional.
        /// </summary>
        [ForeignKey("NutritionLinkingId")]
        public ILinkingKey NutritionLinking { get; set; }

        /// <summary>
        /// ScaleBaseId is declared at the end of the base class, among the user columns.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }
        /// <summary>
        /// WeightUoMId on the base is a non-nullable Guid, so EF Core treats this relationship as
        /// required and every row must reference a unit of measurement.
        /// </summary>
        [ForeignKey("WeightUoMId")]
        public IUnitOfMeasurement WeightUoM { get; set; }
        
        // Consent reference navigation properties
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Three more IConsent navigations, one per consent key column on the base.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        
        // State reference navigation properties
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        /// <summary>
        /// CurrentStatus and CurrentCommStatus follow their own keys. The int CurrentState has no
        /// navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        
        // Approbation reference navigation properties
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        /// <summary>
        /// The approver is kept both as an employee and as an employer.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        
        // User reference navigation properties
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        /// <summary>
        /// Creation and modification are each recorded against a user, an employee and an employer
        /// through six separate keys.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
