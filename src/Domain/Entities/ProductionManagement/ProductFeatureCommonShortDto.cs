/*
 * Adds nothing to ProductFeatureCommonBase and carries only the inherited fields.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class ProductFeatureCommonShortDto : ProductFeatureCommonBase
{

}
