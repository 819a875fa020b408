/*
 * Defines the transfer shapes built on SalaryPaymentCommonBase. SalaryPaymentCommonDto keeps the
 * base members and adds a short DTO for each related record: subcategories, employer and employee,
 * service hour, diary booking, currency, privacy policy, consents, action links, status, and the
 * approving and auditing employees and employers. The short DTO and model classes add nothing, so
 * they carry only what the base declares.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SalaryManagement;

public class SalaryPaymentCommonDto:SalaryPaymentCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public EmployerCommonShortDto Employer { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
    public ServiceHourCommonShortDto ServiceHour { get; set; }
    public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }
    public CurrencyCommonShortDto Currency { get; set; }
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
    

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Empty, so serializing it yields only the base members with no nested objects.
/// SalaryPaymentCommonModel below has the same members but is a distinct type.
/// </summary>
public class SalaryPaymentCommonShortDto:SalaryPaymentCommonBase
{
}
public class SalaryPaymentCommonModel:SalaryPaymentCommonBase
{
    
}
