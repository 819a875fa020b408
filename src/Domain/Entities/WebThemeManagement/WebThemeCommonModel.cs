/*
 * Adds no members, so it carries only WebThemeCommonBase's fields.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class WebThemeCommonModel : WebThemeCommonBase
{

}
