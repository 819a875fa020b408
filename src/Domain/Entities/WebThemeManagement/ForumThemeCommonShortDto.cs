/*
 * Carries only the fields inherited from ForumThemeCommonBase. Unlike the full DTO it declares no
 * nested summaries, so related records appear only as their key values.
 */
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ForumThemeCommonShortDto : ForumThemeCommonBase
    {
	}
}
