/*
 * Extends the shared passenger transport detail base with related records, each held as a nullable
 * short DTO. One object can then carry the detail together with summaries of what it points to.
 * All added properties are plain auto-properties, and any of them can stay null when the related
 * record is absent or was not filled in.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.HireManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UiManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class PassengerTransportDetailCommonDto : PassengerTransportDetailCommonBase
    {
        /// <summary>
        /// Subcategory type and subcategory both use the same short subcategory DTO, so only the
        /// property name tells them apart.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }
        public BranchCommonShortDto? PickUpBranch { get; set; }
        public BranchCommonShortDto? DropOffBranch { get; set; }

        public InsuranceCommonShortDto? Insurance { get; set; }
        public FormCommonShortDto? ChecklistForm { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consent slots share one DTO type, for proposer, transaction and object consent,
        /// and each is filled independently.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        /// <summary>
        /// Approval may name an employee, an employer, or both; nothing here requires exactly one.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }



        /// <summary>
        /// The audit trail comes in two sets of three: user, employee and employer for creation,
        /// and again for modification.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }


    }
}
