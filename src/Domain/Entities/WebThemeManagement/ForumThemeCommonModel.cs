/*
 * Holds a forum theme's scalar data only: the class adds nothing to ForumThemeCommonBase, so it
 * has no navigations and no nested summaries.
 */
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ForumThemeCommonModel : ForumThemeCommonBase
    {
	}
}
