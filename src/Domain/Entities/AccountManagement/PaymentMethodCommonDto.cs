/*
 * Sends a payment method outward with each related record reduced to a short DTO, one for each
 * navigation on PaymentMethodCommon and under the same name. It keeps the base's identifier
 * columns beside the summaries. Like the entity, it has no currency, scale or user summaries.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.AccountManagement;

public class PaymentMethodCommonDto : PaymentMethodCommonBase
{
    /// <summary>
    /// Both category summaries share SubCategoryCoreShortDto, and SubcategoryTypeId from the base
    /// marks which one is the type.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each carry an employee summary and an employer summary,
    /// and each may be null on its own.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
