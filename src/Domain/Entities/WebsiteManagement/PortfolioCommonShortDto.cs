/*
 * Short portfolio form with the PortfolioCommonBase properties only and no nested references.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    public class PortfolioCommonShortDto : PortfolioCommonBase
    {
    }
}
