
/*
 * Empty subclass carrying only footer base columns, without related-record references.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{    
    public class ThemeFooterCommonShortDto : ThemeFooterCommonBase
    {
    }
}
