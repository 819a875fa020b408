/*
 * Defines the stored invoice entity by adding navigation properties on top of InvoiceCommonBase.
 * Each navigation has a [ForeignKey] attribute whose string names the key property that the
 * relationship is bound to. Renaming that key therefore means changing the string as well, or the
 * navigation is no longer paired with it. Most navigations are typed as interfaces; only the two
 * subcategory links use the concrete SubCategoryCore.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;


namespace FenlaLin.Domain.Entities.SaleManagement;

/// <summary>
/// The interface is closed over SubCategoryCore and Guid, and SubCategoryCore is the same concrete
/// type that the SubcategoryType and SubCategory navigations below use.
/// </summary>
public class InvoiceCommon : InvoiceCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("InvoiceConsentId")]
    public IConsent InvoiceConsent { get; set; }

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// If InvoiceCommonBase declares a SubCategory, `new` hides it. Code holding the object as
    /// InvoiceCommonBase then reaches the base member rather than this SubCategoryCore-typed one,
    /// so the two can hold different values.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore SubCategory { get; set; }

    [ForeignKey("AdvisorId")]
    public IAdvisor Advisor { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency Currency { get; set; }

    [ForeignKey("PaymentMethodId")]
    public IPaymentMethod PaymentMethod { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; }

    [ForeignKey("SellerId")]
    public ISeller Seller { get; set; }

    [ForeignKey("CustomerId")]
    public ICustomer Customer { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// The four IConsent navigations (InvoiceConsent, ProposerConsent, TransactionConsent,
    /// ObjectConsent) differ only in their key names, so each is a separate relationship to the
    /// same type.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    #region IUserBase

    /// <summary>
    /// Creation and modification are each recorded three ways, as a user, an employee and an
    /// employer, and each of these has its own key.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public UserManagement.Interface.IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public UserManagement.Interface.IUser ModifiedByUser { get; set; }
  
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
    #endregion
}
