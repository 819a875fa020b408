/*
 * Declares an empty concrete subclass of FoodIngredientCommonBase with no added members.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class FoodIngredientCommonModel : FoodIngredientCommonBase { }
}
