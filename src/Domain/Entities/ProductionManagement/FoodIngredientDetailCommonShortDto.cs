/*
 * Declares an empty concrete subclass reusing every ingredient detail column unchanged.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class FoodIngredientDetailCommonShortDto : FoodIngredientDetailCommonBase { }
}
