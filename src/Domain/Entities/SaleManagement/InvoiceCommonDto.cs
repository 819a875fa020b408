/*
 * Defines the outward shape of an invoice: the fields of InvoiceCommonBase plus one property for
 * each navigation of InvoiceCommon. Each property has the same name as its navigation but is typed
 * as a concrete short DTO instead of an interface or entity. The names match the entity's
 * navigations one for one.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class InvoiceCommonDto : InvoiceCommonBase
{  
    /// <summary>
    /// Nothing here carries a [ForeignKey] attribute, so the key names are kept only on the entity.
    /// A navigation added to InvoiceCommon has no counterpart in this DTO until a matching property
    /// is added here.
    /// </summary>
    public ConsentCommonShortDto InvoiceConsent { get; set; }
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public AdvisorCommonShortDto Advisor { get; set; }
    public CurrencyCommonShortDto Currency { get; set; }
    public PaymentMethodCommonShortDto PaymentMethod { get; set; }
    public ServiceHourCommonShortDto ServiceHour { get; set; }
    public SellerCommonShortDto Seller { get; set; }
    public CustomerCommonShortDto Customer { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification each keep both an employee and an employer summary, as
    /// on the entity.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
