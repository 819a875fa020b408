/*
 * Short DTO form of a condition: base fields only, no linked references.
 */
namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleConditionCommonShortDto : TangibleArticleConditionCommonBase
    {
    }
}
