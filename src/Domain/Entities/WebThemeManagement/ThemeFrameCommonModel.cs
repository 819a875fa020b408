/*
 * Adds no members, giving ThemeFrameCommonBase a separately named concrete type.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeFrameCommonModel : ThemeFrameCommonBase
    {

    }
}
