/*
 * Exposes exactly the base's HTML page fields, without any navigation properties.
 */
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

    public class ThemeHtmlPageCommonModel
		: ThemeHtmlPageCommonBase
    {
    }

}
