/*
 * Shapes a lead for transfer. It inherits every column from LeadCommonBase and replaces the
 * interface navigations of LeadCommon with short DTOs of the related records. The property names
 * match those in LeadCommon one for one, so each short DTO sits beside the id it describes, for
 * example Advisor beside AdvisorId.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.LeadManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.LeadManagement;

/// <summary>
/// Carries no ForeignKey attributes and does not implement IMainSubCategoryBaseEntity, so here it
/// only holds data and is not tied to table relationships.
/// </summary>
public class LeadCommonDto: LeadCommonBase
{
	public SubCategoryCoreShortDto SubcategoryType { get; set; }
	public SubCategoryCoreShortDto SubCategory { get; set; }
	public AdvisorCommonShortDto Advisor { get; set; }
	public QuotationCommonShortDto WinningQuotation { get; set; }
	public CurrencyCommonShortDto Currency { get; set; }
	public PaymentMethodCommonShortDto PaymentMethod { get; set; }
	/// <summary>
	/// Five consent slots reuse ConsentCommonShortDto, so the property name, not the type, says
	/// which consent each one holds.
	/// </summary>
	public ConsentCommonShortDto WizardConsent { get; set; }
	public ServiceHourCommonShortDto ServiceHour { get; set; }
	public ConsentCommonShortDto ClientConsent { get; set; }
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
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
	public EmployerCommonShortDto ApprovedByEmployer { get; set; }
	public UserCommonShortDto CreatedByUser { get; set; }
	public UserCommonShortDto ModifiedByUser { get; set; }
	public EmployeeCommonShortDto CreatedByEmployee { get; set; }
	public EmployerCommonShortDto CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
