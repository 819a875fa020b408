/*
 * Adds navigation properties to the quotation fields of QuotationCommonBase, so that a loaded
 * quotation can reach its subcategories, currency, payment method, consents, workflow state and
 * the users, employees and employers who created, modified or approved it. Each [ForeignKey]
 * attribute names the key property, inherited from the base, that its navigation is mapped
 * through. Nullable navigations are optional links. The non-nullable ones also start out null
 * until they are assigned or loaded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.LeadManagement;

public class QuotationCommon : QuotationCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so the explicit key names are
    /// what keep the two links on separate columns, SubcategoryTypeId and SubcategoryId.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = default!;

    [ForeignKey(nameof(SubcategoryId) )]
    public Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; } = default!;

    [ForeignKey(nameof(AdvisorId) )]
    public Domain.Entities.ClientManagement.Interface.IAdvisor? Advisor { get; set; }

    /// <summary>
    /// The `= default!` only silences the nullable-reference warning, and Currency still holds null
    /// on a new instance until it is set or loaded.
    /// </summary>
    [ForeignKey(nameof(CurrencyId) )]
    public Domain.Entities.AccountManagement.Interface.ICurrency Currency { get; set; } = default!;

    [ForeignKey(nameof(PaymentMethodId) )]
    public Domain.Entities.AccountManagement.Interface.IPaymentMethod? PaymentMethod { get; set; }

    /// <summary>
    /// Five navigations in this class target IConsent: wizard, client, proposer, transaction and
    /// object. Each is bound to its own key property, so changing one consent's id leaves the
    /// others untouched.
    /// </summary>
    [ForeignKey(nameof(WizardConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent WizardConsent { get; set; } = default!;

    [ForeignKey(nameof(ServiceHourId) )]
    public Domain.Entities.DiaryManagement.Interface.IServiceHour? ServiceHour { get; set; }

    [ForeignKey(nameof(SellerId) )]
    public Domain.Entities.SaleManagement.Interface.ISeller? Seller { get; set; }

    [ForeignKey(nameof(ClientConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? ClientConsent { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId) )]
    public Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public Domain.Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Action, Event, Activity, Contract, CurrentStatus and CurrentCommStatus have no initializer,
    /// so they stay null on a new instance until assigned or loaded.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }
 
    [ForeignKey(nameof(ActivityId))]
    public Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }
 
    [ForeignKey(nameof(ContractId))]
    public Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }
 
    [ForeignKey(nameof(CurrentStatusId))]
    public Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each have an employee link and an employer link, six in
    /// all across two target types, and each is tied to its own key so that the pairs never share a
    /// column.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

    // User
    [ForeignKey(nameof(CreatedByUserId))]
    public Domain.Entities.UserManagement.Interface.IUser? CreatedByUser { get; set; }

    /// <summary>
    /// CreatedByUser and ModifiedByUser both target IUser, and only their separate key names
    /// distinguish them.
    /// </summary>
    [ForeignKey(nameof(ModifiedByUserId))]
    public Domain.Entities.UserManagement.Interface.IUser? ModifiedByUser { get; set; }

    // Employee
    [ForeignKey(nameof(CreatedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId) )]
    public Domain.Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

}
