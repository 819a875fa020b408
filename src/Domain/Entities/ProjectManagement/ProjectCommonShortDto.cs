/*
 * Compact project shape that carries only the inherited scalar columns and IDs. Unlike
 * ProjectCommonDto it nests no related objects, so callers see foreign keys as bare IDs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    [Name("Project")]
    public class ProjectCommonShortDto :
        ProjectCommonBase
    {

        #region Constructors
        public ProjectCommonShortDto() { }
        #endregion Constructors
    }
}
