
/*
 * Empty subclass giving the e-commerce base columns a short-DTO type without references.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement
{    
    public class ThemeEcommerceCommonShortDto : ThemeEcommerceCommonBase
    {
    }
}
