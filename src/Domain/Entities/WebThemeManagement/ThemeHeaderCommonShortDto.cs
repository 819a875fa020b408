/*
 * Adds no members, so it carries only ThemeHeaderCommonBase fields, without navigations.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeHeaderCommonShortDto : ThemeHeaderCommonBase
    {

    }
}
