/*
 * Detail model form: the shared base fields with nothing added.
 */
namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleDetailCommonModel : TangibleArticleDetailCommonBase
    {
    }
}
