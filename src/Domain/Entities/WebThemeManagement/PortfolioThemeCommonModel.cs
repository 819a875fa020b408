/*
 * Holds a portfolio theme's scalar data only. The class adds nothing to PortfolioThemeCommonBase,
 * so it keeps the key values, HTML fields and messaging settings but no navigations or nested
 * summaries.
 */
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class PortfolioThemeCommonModel : PortfolioThemeCommonBase
    {
	}
}
