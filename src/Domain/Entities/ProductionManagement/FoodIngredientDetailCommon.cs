/*
 * Concrete entity for an ingredient detail. It takes every scalar column from
 * FoodIngredientDetailCommonBase and adds navigation properties that load the rows those columns
 * point at. Each navigation has a ForeignKey attribute naming the base-class property that holds
 * its key, which ties the key value to the loaded object. The navigations are grouped like the
 * base's columns: category, good and scale, consent, state, approval and user. It also implements
 * IMainSubCategoryBaseEntity with SubCategoryCore and Guid, which the Dto and Model types built on
 * the same base do not.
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
    public class FoodIngredientDetailCommon : FoodIngredientDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// The ForeignKey string must match a property name exactly. SubcategoryTypeId is the long?
        /// on the base, so renaming either side breaks the mapping when EF Core builds the model.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        
        /// <summary>
        /// Loads the same SubCategoryCore type as SubcategoryType but through its own key,
        /// SubcategoryId, so the two can point at different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Resolved through the nullable GoodId, so a detail may have no good.
        /// </summary>
        [ForeignKey("GoodId")]
        public IGood Good { get; set; }
        /// <summary>
        /// Uses ScaleBaseId, which the base declares at the end among the user columns rather than
        /// next to the unit ids.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }
        
        // Consent reference navigation properties
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent all load IConsent rows, each
        /// through its own key column, so one detail can reference three different consents.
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
        /// CurrentStatus and CurrentCommStatus follow CurrentStatusId and CurrentCommStatusId. The
        /// int CurrentState on the base has no navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        
        // Approbation reference navigation properties
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        /// <summary>
        /// The approver is recorded both as an employee and as an employer, each with its own key.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        
        // User reference navigation properties
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        /// <summary>
        /// Creator and modifier are each tracked three ways, as user, employee and employer, with a
        /// separate key and navigation for each.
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
