/*
 * Exposes only the base scalar columns, with no related-record summaries.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

public class WebsiteHtmlPageCommonShortDto : WebsiteHtmlPageCommonBase
{
}
