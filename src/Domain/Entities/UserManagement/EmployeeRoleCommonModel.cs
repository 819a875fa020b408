/*
 * Defines EmployeeRoleCommonModel, which adds no members to EmployeeRoleCommonBase. It exposes
 * only the scalar columns and foreign-key Ids, with no navigations and no nested Dtos.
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
    /// from the Dto only by lacking the nested related objects.
    /// </summary>
    [CrudController(Route = "userManagement-employeeRole"), ListPageTitle("EmployeeRoles"), PageTitle("EmployeeRole"), BasePath("UserManagement-EmployeeRole")]
    [Display(Name = nameof(EmployeeRoleCommonModel), Description = nameof(EmployeeRoleCommonModel) + " Description")]
    public class EmployeeRoleCommonModel : EmployeeRoleCommonBase
    {
    }

}
