/*
 * Adds no members, so it carries only ThemeFrameCommonBase fields, without navigations.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeFrameCommonShortDto : ThemeFrameCommonBase
    {

    }
}
