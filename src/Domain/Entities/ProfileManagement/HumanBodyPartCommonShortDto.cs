/*
 * Declares nothing beyond HumanBodyPartCommonBase, so despite its name it holds the same full set
 * of columns as HumanBodyPartCommonModel; only the type differs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
    public class HumanBodyPartCommonShortDto : HumanBodyPartCommonBase
    {
    }
}
