/*
 * Declares an empty concrete type exposing only the shared ingredient detail columns.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class FoodIngredientDetailCommonModel : FoodIngredientDetailCommonBase { }
}
