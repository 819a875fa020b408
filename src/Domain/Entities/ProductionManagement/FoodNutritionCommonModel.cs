/*
 * Exposes FoodNutritionCommonBase's members unchanged under its own type name.
 */
#nullable enable
namespace FenlaLin.Domain.Entities.ProductionManagement;
public class FoodNutritionCommonModel : FoodNutritionCommonBase
{
}
