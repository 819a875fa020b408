/*
 * Carries a retailer for output. The scalar columns come straight from RetailerCommonBase, not
 * from RetailerCommon. Each related record is a short DTO under the same name as the entity's
 * navigation, including the extra retailer consent. The identical names keep the two shapes
 * aligned, and a related record not filled in stays null.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SupplyChainManagement
{
    public class RetailerCommonDto : RetailerCommonBase
    {

        /// <summary>
        /// Four consent properties share one short DTO type: retailer, proposer, transaction and
        /// object.
        /// </summary>
        public ConsentCommonShortDto? RetailerConsent { get; set; }

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }   
        
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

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
        /// Approver, creator and modifier each appear as both an employee and an employer summary.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
