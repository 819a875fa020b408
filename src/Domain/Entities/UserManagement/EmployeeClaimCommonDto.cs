/*
 * Carries all scalar claim fields from EmployeeClaimCommonBase plus short-DTO forms of each
 * related record, in place of EmployeeClaimCommon's navigation objects. Each property name matches
 * a navigation name on EmployeeClaimCommon one for one.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

using System;

namespace FenlaLin.Domain.Entities.UserManagement;

public class EmployeeClaimCommonDto : EmployeeClaimCommonBase
{
    /// <summary>
    /// Two entries share SubCategoryCoreShortDto, matching the entity's two keys into
    /// SubCategoryCore.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
