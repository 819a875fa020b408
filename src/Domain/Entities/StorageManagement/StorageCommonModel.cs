/*
 * Adds nothing to StorageCommonBase, so it carries only the scalar columns and IDs. No related
 * records are attached, unlike StorageCommon and StorageCommonDto.
 */
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StorageManagement
{
    public class StorageCommonModel : StorageCommonBase 
    {
    }
}
