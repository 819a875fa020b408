/*
 * Condition model form: the shared base fields with nothing added.
 */
namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleConditionCommonModel : TangibleArticleConditionCommonBase
    {
    }
}
