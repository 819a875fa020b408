/*
 * Same base fields as the model, with no navigation properties added.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeNavigationBarCommonShortDto
		: ThemeNavigationBarCommonBase
    {
    }

}
