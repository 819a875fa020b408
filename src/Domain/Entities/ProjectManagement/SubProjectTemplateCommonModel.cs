/*
 * Declares no members: it holds exactly the columns of SubProjectTemplateCommonBase and none of
 * the short DTO slots that SubProjectTemplateCommonDto adds, so it gives a distinct type for the
 * bare record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.BucketManager;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    public class SubProjectTemplateCommonModel : SubProjectTemplateCommonBase
    {
    }
}
