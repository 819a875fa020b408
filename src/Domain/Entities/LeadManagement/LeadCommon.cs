/*
 * Links a lead's foreign-key ids, which it inherits, to navigation properties so that related
 * records can be loaded with the lead. Each navigation carries a ForeignKey attribute that names
 * its id property through nameof, so renaming the id property also updates the attribute, and a
 * misspelt name fails to compile. The class also declares IMainSubCategoryBaseEntity, which the
 * DTO shapes of a lead do not.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.LeadManagement;

public class LeadCommon: LeadCommonBase, IMainSubCategoryBaseEntity
{

 	/// <summary>
 	/// SubcategoryTypeId is declared in LeadCommonBase, but SubcategoryId is not, so it must be
 	/// inherited from a type higher in the hierarchy.
 	/// </summary>
 	[ForeignKey(nameof(SubcategoryTypeId))]
	public SubCategoryCore SubcategoryType { get; set; }

 	[ForeignKey(nameof(SubcategoryId))]
	public SubCategoryCore SubCategory { get; set; }

 	[ForeignKey(nameof(AdvisorId))]
	public IAdvisor Advisor { get; set; }

 	[ForeignKey(nameof(WinningQuotationId))]
	public IQuotation WinningQuotation { get; set; }

 	[ForeignKey(nameof(CurrencyId))]
	public ICurrency Currency { get; set; }

 	[ForeignKey(nameof(PaymentMethodId))]
	public IPaymentMethod PaymentMethod { get; set; }

 	/// <summary>
 	/// Five navigations here share the IConsent type. The explicit ForeignKey on each one is what
 	/// pairs every consent navigation with its own id column, because the type alone cannot tell
 	/// them apart.
 	/// </summary>
 	[ForeignKey(nameof(WizardConsentId))]
	public IConsent WizardConsent { get; set; }

 	[ForeignKey(nameof(ServiceHourId))]
	public IServiceHour ServiceHour { get; set; }

 	[ForeignKey(nameof(ClientConsentId))]
	public IConsent ClientConsent { get; set; }

 	[ForeignKey(nameof(PrivacyPolicyId))]
	public IPrivacyPolicy PrivacyPolicy { get; set; }

 	[ForeignKey(nameof(ProposerConsentId))]
	public IConsent ProposerConsent { get; set; }

 	[ForeignKey(nameof(TransactionConsentId))]
	public IConsent TransactionConsent { get; set; }

 	[ForeignKey(nameof(ObjectConsentId))]
	public IConsent ObjectConsent { get; set; }

 	[ForeignKey(nameof(ActionId))]
	public IAction Action { get; set; }

 	[ForeignKey(nameof(EventId))]
	public IEvent Event { get; set; }

 	[ForeignKey(nameof(ActivityId))]
	public IActivity Activity { get; set; }

 	[ForeignKey(nameof(ContractId))]
	public IContract Contract { get; set; }

 	[ForeignKey(nameof(CurrentStatusId))]
	public IStatus CurrentStatus { get; set; }

 	[ForeignKey(nameof(CurrentCommStatusId))]
	public ICommStatus CurrentCommStatus { get; set; }

 	/// <summary>
 	/// The approved-by, created-by and modified-by groups each point at both an employee and an
 	/// employer. Nothing in this class requires that only one of each pair is set.
 	/// </summary>
 	[ForeignKey(nameof(ApprovedByEmployeeId))]
	public IEmployee ApprovedByEmployee { get; set; }

 	[ForeignKey(nameof(ApprovedByEmployerId))]
	public IEmployer ApprovedByEmployer { get; set; }

 	[ForeignKey(nameof(CreatedByUserId))]
	public IUser CreatedByUser { get; set; }

 	[ForeignKey(nameof(ModifiedByUserId))]
	public IUser ModifiedByUser { get; set; }

 	[ForeignKey(nameof(CreatedByEmployeeId))]
	public IEmployee CreatedByEmployee { get; set; }

 	[ForeignKey(nameof(CreatedByEmployerId))]
	public IEmployer CreatedByEmployer { get; set; }

 	[ForeignKey(nameof(ModifiedByEmployeeId))]
	public IEmployee ModifiedByEmployee { get; set; }

 	[ForeignKey(nameof(ModifiedByEmployerId))]
	public IEmployer ModifiedByEmployer { get; set; }
}
