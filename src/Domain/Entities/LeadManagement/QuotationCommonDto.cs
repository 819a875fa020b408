/*
 * Carries a quotation's base fields plus a short DTO view of each related record, with the same
 * property names as QuotationCommon's navigations, so each link appears as a compact nested object
 * rather than the related entity itself. It has no foreign-key attributes, so nothing here affects
 * database mapping.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationCommonDto : QuotationCommonBase
{
    /// <summary>
    /// Members marked default! still start null, because the marker only silences the nullable
    /// warning, so readers must handle null until these are filled.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;

    public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; } = default!;

    public ClientManagement.AdvisorCommonShortDto? Advisor { get; set; }

    public AccountManagement.CurrencyCommonShortDto Currency { get; set; } = default!;

    public AccountManagement.PaymentMethodCommonShortDto? PaymentMethod { get; set; }

    /// <summary>
    /// WizardConsent and the four optional consents below all use ConsentCommonShortDto and are
    /// told apart only by their property names.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto WizardConsent { get; set; } = default!;

    public DiaryManagement.ServiceHourCommonShortDto? ServiceHour { get; set; }

    public SaleManagement.SellerCommonShortDto? Seller { get; set; }

    public CategoryManagement.ConsentCommonShortDto? ClientConsent { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// The six state members from Action to CurrentCommStatus are declared non-nullable but have no
    /// initializer, so they are null until set.
    /// </summary>
    public StateManagement.ActionCommonShortDto Action { get; set; }
   
    public StateManagement.EventCommonShortDto Event { get; set; }
   
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
   
    public StateManagement.ContractCommonShortDto Contract { get; set; }
   
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver, creator and modifier employee and employer short views mirror the six audit
    /// links on the entity.
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // User
    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    // Employee
    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
