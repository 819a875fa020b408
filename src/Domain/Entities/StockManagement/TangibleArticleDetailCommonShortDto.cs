/*
 * Short DTO form of a detail: base fields only, no linked references.
 */
namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleDetailCommonShortDto : TangibleArticleDetailCommonBase
    {
    }
}
