/*
 * Holds a food recipe with its relations as short DTOs. Its 21 properties match FoodRecipeCommon's
 * navigations by name and order, with a summary type wherever the entity holds an interface or
 * SubCategoryCore. Scalar fields come from FoodRecipeCommonBase, which both classes share, so the
 * two differ only in how relations are represented.
 */
#nullable enable
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

/// <summary>
/// Unlike FoodNutritionCommonDto, it has a Product summary and no NutritionLinking, ScaleBase,
/// WeightUoM or FoodNutritionConsent.
/// </summary>
public class FoodRecipeCommonDto : FoodRecipeCommonBase
{
    /// <summary>
    /// Fully qualified types resolve to the named namespace whatever the using directives import,
    /// while ProductCommonShortDto, left unqualified, goes through normal name lookup.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    public ProductCommonShortDto? Product { get; set; }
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
    /// <summary>
    /// Approver, creator and modifier are each split into employee and employer summaries, any of
    /// which may be null independently.
    /// </summary>
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
