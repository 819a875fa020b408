/*
 * Also empty, so despite its name it carries the same full set of base columns as
 * SubProjectTemplateCommonModel rather than a reduced one; only the type name tells the two apart.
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
    public class SubProjectTemplateCommonShortDto : SubProjectTemplateCommonBase
    {
    }
}
