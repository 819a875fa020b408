/*
 * Portfolio type carrying only the inherited PortfolioCommonBase properties, with no related
 * objects.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    public class PortfolioCommonModel : PortfolioCommonBase
    {
    }
}
