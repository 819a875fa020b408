/*
 * Declares a salary payment entity that adds navigation properties on top of
 * SalaryPaymentCommonBase. Each navigation carries a ForeignKey attribute naming an id property
 * the class inherits, since it declares no key property of its own. Mapping tools such as Entity
 * Framework Core read these attributes to pair each navigation with its key column. Renaming an
 * inherited id property therefore needs the matching nameof argument here to follow, or the
 * attribute no longer resolves.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SalaryManagement;

/// <summary>
/// The interface is closed over SubCategoryCore and Guid, which is why both subcategory navigations
/// below are typed SubCategoryCore.
/// </summary>
public class SalaryPaymentCommon : SalaryPaymentCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// The new modifier hides the base SubCategory member, so code holding this object typed as
    /// SalaryPaymentCommonBase reads the base member, not this one.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    new public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(EmployerId))]
    public IEmployer? Employer { get; set; }

    [ForeignKey(nameof(EmployeeId))]
    public IEmployee? Employee { get; set; }

    [ForeignKey(nameof(ServiceHourId))]
    public IServiceHour? ServiceHour { get; set; }

    [ForeignKey(nameof(BusinessDiaryBookingId))]
    public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public ICurrency? Currency { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three navigations target IConsent, each through its own key, so the explicit ForeignKey
    /// attributes keep them from being treated as one relationship.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each pair an employee and an employer navigation, each
    /// with its own key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
