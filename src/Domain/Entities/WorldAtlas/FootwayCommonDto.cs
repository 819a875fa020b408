/*
 * Carries a footway record in transfer form: every column comes from FootwayCommonBase, and each
 * related record is added as a short DTO object rather than as an entity reference. The properties
 * have no initializers, so each stays null until a caller or mapper fills it.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class FootwayCommonDto : FootwayCommonBase
    {
        /// <summary>
        /// Both subcategory slots share SubCategoryCoreShortDto, so only the property name tells
        /// the type slot from the subcategory slot.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// Three consents of one type, told apart only by name: proposer, transaction and object.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval names both an employee and an employer, and either, both or neither may be
        /// filled.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// The audit trail records up to three actors for creation and for the last change: a user,
        /// an employee and an employer.
        /// </summary>
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
