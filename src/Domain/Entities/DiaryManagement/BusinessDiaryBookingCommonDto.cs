using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Data transfer object
    /// </summary>
    public class BusinessDiaryBookingCommonDto : BusinessDiaryBookingCommonBase
    {
        ///<inheritdoc/>
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
        ///<inheritdoc/>
		public SubCategoryCoreShortDto SubCategory { get; set; }
        ///<inheritdoc/>
		public EmployerCommonShortDto Employer { get; set; }
        ///<inheritdoc/>
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        ///<inheritdoc/>
		public ConsentCommonShortDto ProposerConsent { get; set; }
        ///<inheritdoc/>
		public ConsentCommonShortDto TransactionConsent { get; set; }
        ///<inheritdoc/>
		public ConsentCommonShortDto ObjectConsent { get; set; }
        ///<inheritdoc/>
		public ActionCommonShortDto Action { get; set; }
        ///<inheritdoc/>
		public EventCommonShortDto Event { get; set; }
        ///<inheritdoc/>
		public ActivityCommonShortDto Activity { get; set; }
        ///<inheritdoc/>
		public ContractCommonShortDto Contract { get; set; }
        ///<inheritdoc/>
		public StatusCommonShortDto CurrentStatus { get; set; }
        ///<inheritdoc/>
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        ///<inheritdoc/>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        ///<inheritdoc/>
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        ///<inheritdoc/>
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        ///<inheritdoc/>
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
        ///<inheritdoc/>
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        ///<inheritdoc/>
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }
}
