/*
 * Carries only ArticleCommonBase's fields, without the nested related-record objects that
 * ArticleCommonDto adds, so it stays a flat summary.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WebThemeManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement;

public class ArticleCommonShortDto : ArticleCommonBase
{

}
