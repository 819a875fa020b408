/*
 * Same members as FoodRecipeCommonBase, without FoodRecipeCommonDto's nested summaries.
 */
#nullable enable
namespace FenlaLin.Domain.Entities.ProductionManagement;
public class FoodRecipeCommonShortDto : FoodRecipeCommonBase
{
}
