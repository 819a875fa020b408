/*
 * Adds nothing to WebsiteNavigationBarCommonBase: scalar columns only, no related records.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

public class WebsiteNavigationBarCommonModel : WebsiteNavigationBarCommonBase
{
}
