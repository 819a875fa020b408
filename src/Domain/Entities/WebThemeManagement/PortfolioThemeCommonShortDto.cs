/*
 * Adds nothing to PortfolioThemeCommonBase, so despite the short name it still carries every base
 * field, including the HTML strings and ExtendedData. Only the nested summaries of the full DTO
 * are absent.
 */
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class PortfolioThemeCommonShortDto : PortfolioThemeCommonBase
    {
	}
}
