/*
 * Same members as FoodNutritionCommonBase, without FoodNutritionCommonDto's nested summaries.
 */
#nullable enable
namespace FenlaLin.Domain.Entities.ProductionManagement;
public class FoodNutritionCommonShortDto : FoodNutritionCommonBase
{
}
