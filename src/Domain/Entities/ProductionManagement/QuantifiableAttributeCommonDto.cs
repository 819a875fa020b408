/*
 * Empty short DTO and model types reusing QuantifiableAttributeCommonBase's members.
 */
namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class QuantifiableAttributeCommonShortDto : QuantifiableAttributeCommonBase
    {
    }

    public class QuantifiableAttributeCommonModel : QuantifiableAttributeCommonBase
    {
    }
}
