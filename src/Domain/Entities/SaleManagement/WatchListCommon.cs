/*
 * Declares the watch list entity, extending WatchListCommonBase with navigation properties. Each
 * one is bound by a ForeignKey attribute to an inherited id property. Mapping tools such as Entity
 * Framework Core read these attributes to join each navigation to its key. It follows the same
 * layout as the salary payment entity but adds a watching user and a watcher consent. Its audit
 * trail records creators and modifiers as users as well as employees and employers.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SaleManagement;

/// <summary>
/// Closing the interface over SubCategoryCore and Guid fixes the type of both subcategory
/// navigations.
/// </summary>
public class WatchListCommon : WatchListCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Hides the base SubCategory, so access through a WatchListCommonBase reference reaches the
    /// base member instead.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    new public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(UserId))]
    public IUser? User { get; set; }

    /// <summary>
    /// Four IConsent navigations follow, each on its own key, so each needs its explicit ForeignKey
    /// to stay a separate relationship.
    /// </summary>
    [ForeignKey(nameof(WatcherConsentId))]
    public IConsent? WatcherConsent { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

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

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Creator and modifier are tracked twice, as user here and as employee or employer below, each
    /// through its own key.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
