/*
 * Provides a concrete, empty subclass of LeadDetailCommonBase. An instance holds only the
 * inherited scalar columns and key ids, with no navigation or nested DTO properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

using FenlaLin.Domain.Interfaces;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    /// <summary>
    /// The class adds no members, so any change to LeadDetailCommonBase shows up here unchanged.
    /// </summary>
    public class LeadDetailCommonModel : LeadDetailCommonBase
    {
    }
}
