/*
 * Holds a food-nutrition record with each related record attached as a short DTO, not as an entity
 * or a bare key, so a reader gets a small nested summary for each relation. Its own scalar fields
 * come from FoodNutritionCommonBase, and this class only adds the nested summaries. Each summary
 * is nullable and starts as null, and nothing here fills them, so an unset relation and a missing
 * one look the same.
 */
#nullable enable
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

/// <summary>
/// Shares FoodNutritionCommonBase with FoodNutritionCommonModel and FoodNutritionCommonShortDto, so
/// a change to the base reaches all three; only this one adds summaries.
/// </summary>
public class FoodNutritionCommonDto : FoodNutritionCommonBase
{
    /// <summary>
    /// Each type is fully qualified, so it resolves to the named namespace even if another imported
    /// namespace declares a type of the same name.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? FoodNutritionConsent { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory share one summary type and differ only by property name.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto? NutritionLinking { get; set; }
    public FenlaLin.Domain.Entities.CatalogueManagement.ScaleBaseCoreShortDto? ScaleBase { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.UnitOfMeasurementCommonShortDto? WeightUoM { get; set; }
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
    /// Approver, creator and modifier are each split into separate employee and employer summaries,
    /// plus created and modified users; any of them may be null on its own.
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
