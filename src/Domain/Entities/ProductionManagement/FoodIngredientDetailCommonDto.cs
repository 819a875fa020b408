/*
 * Carries an ingredient detail between layers. It inherits every scalar column from
 * FoodIngredientDetailCommonBase and replaces each entity navigation with a short DTO of the same
 * name. No ForeignKey attributes appear here, so a key such as GoodId and its Good object match
 * only if whatever fills them sets both.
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
    /// <summary>
    /// Adds no columns. Every property below mirrors a navigation on FoodIngredientDetailCommon by
    /// name, with a concrete short DTO in place of the interface type, and each stays null until
    /// populated.
    /// </summary>
    public class FoodIngredientDetailCommonDto : FoodIngredientDetailCommonBase
    {
        // Reference navigation properties DTOs
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share one DTO type, so only the property name tells them
        /// apart.
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public GoodCommonShortDto Good { get; set; }
        /// <summary>
        /// ScaleBaseCoreShortDto stands in for the entity's IUnitConversionProfile navigation,
        /// keyed by ScaleBaseId.
        /// </summary>
        public ScaleBaseCoreShortDto ScaleBase { get; set; }
        
        // Consent reference navigation properties DTOs
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// All three consent references use ConsentCommonShortDto and correspond to
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId respectively.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        
        // State reference navigation properties DTOs
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        /// <summary>
        /// These status DTOs correspond to CurrentStatusId and CurrentCommStatusId. CurrentState
        /// stays a plain int.
        /// </summary>
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        
        // Approbation reference navigation properties DTOs
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        
        // User reference navigation properties DTOs
        public UserCommonShortDto CreatedByUser { get; set; }
        /// <summary>
        /// Creator and modifier each appear as user, employee and employer DTOs, one per key column
        /// on the base.
        /// </summary>
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
