/*
 * Carries only WebThemeCommonBase's fields, without the nested related-record objects that
 * WebThemeCommonDto adds, so it stays flat.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class WebThemeCommonShortDto : WebThemeCommonBase
{

}
