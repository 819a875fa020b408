/*
 * Defines EmployeeTrustedDeviceCommonModel, which adds nothing to EmployeeTrustedDeviceCommonBase.
 * It carries only the device columns, the scalar data and the foreign-key Ids, with no related
 * objects.
 */
using FenlaLin.Domain.Entities.StateManagement.Interface;
using AutoMapper;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Uses the same route, titles and base path as the base and the Dto. In its members it differs
    /// from the Dto only by leaving out the nested related objects.
    /// </summary>
    [CrudController(Route = "userManagement-employeeTrustedDevice"), ListPageTitle("EmployeeTrustedDevices"), PageTitle("EmployeeTrustedDevice"), BasePath("UserManagement-EmployeeTrustedDevice")]
    [Display(Name = nameof(EmployeeTrustedDeviceCommonModel), Description = nameof(EmployeeTrustedDeviceCommonModel) + " Description")]
    public class EmployeeTrustedDeviceCommonModel : EmployeeTrustedDeviceCommonBase
    {
    }

}
