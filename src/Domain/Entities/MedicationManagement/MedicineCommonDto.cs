/*
 * Transfer shape of a medicine. It inherits MedicineCommonBase and adds navigations as short Dtos.
 * Besides the consent, routing, status, approval and audit references also found on the disease
 * class Dto, these include a medicine consent and a good. User audit is carried by CreatedByUser
 * and ModifiedByUser, next to the employee and employer pairs.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;



namespace FenlaLin.Domain.Entities.MedicationManagement
{
    public class MedicineCommonDto : MedicineCommonBase
    {
        /// <summary>
        /// MedicineConsent is a fourth consent slot beside the proposer, transaction and object
        /// consents, and all four use the same short Dto type.
        /// </summary>
        public ConsentCommonShortDto MedicineConsent { get; set; }
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public GoodCommonShortDto Good { get; set; }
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
        /// <summary>
        /// User audit summaries use UserCommonShortDto, separate from the employee and employer
        /// types below.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        
    }
}
