/*
 * Extends DepartmentCommonBase with short DTO views of referenced records: subcategories,
 * consents, action, event, activity, contract, current status, and the employees and employers who
 * approved, created or modified the record. Every added property is NotMapped, so EF Core gives
 * them no columns or relationships. They hold data only when code sets them.
 */
using Newtonsoft.Json;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
   /// <summary>
   /// Has no constructor or method and adds properties only. Unlike ActionCommStatusCommonDto, it
   /// declares no CommStatus property and no user-typed creator or modifier references.
   /// </summary>
   public class DepartmentCommonDto : DepartmentCommonBase

   {
        #region //// CONSTRUCTOR ////
        
        #endregion //// CONSTRUCTOR ////
        #region //// PROPERTY ////
        [NotMapped]
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        
        [NotMapped]
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        
        [NotMapped]
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        
        [NotMapped]
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        
        [NotMapped]
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        
        [NotMapped]
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        
        [NotMapped]
        public ActionCommonShortDto? Action { get; set; }
        
        [NotMapped]
        public EventCommonShortDto? Event { get; set; }
        
        [NotMapped]
        public ActivityCommonShortDto? Activity { get; set; }
        
        [NotMapped]
        public ContractCommonShortDto? Contract { get; set; }
        
        /// <summary>
        /// CurrentStatus and CurrentCommStatus use different short DTO types: one for general
        /// status and one for comm status.
        /// </summary>
        [NotMapped]
        public StatusCommonShortDto? CurrentStatus { get; set; }
        
        [NotMapped]
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        
        [NotMapped]
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        
        [NotMapped]
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        
        [NotMapped]
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        
        [NotMapped]
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        
        [NotMapped]
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        
        [NotMapped]
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        
        #endregion //// FUNCTION ////
   }

}
