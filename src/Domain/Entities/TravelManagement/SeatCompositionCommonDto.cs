/*
 * Mirrors SeatCompositionCommon for transfer. It uses the same navigation names, but each holds a
 * concrete short DTO instead of an interface, so the object can carry summaries of its related
 * records. Scalar keys and flags come from the shared base.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class SeatCompositionCommonDto : SeatCompositionCommonBase
    {
        /// <summary>
        /// Both subcategory properties use the same short DTO type and are told apart only by name.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// Fully qualified because the catalogue and sale namespaces are not imported in this file.
        /// </summary>
        public Domain.Entities.CatalogueManagement.ClassLevelCommonShortDto? ClassLevel { get; set; }
        public Domain.Entities.SaleManagement.SellerCommonShortDto? Seller { get; set; }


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


        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }



        /// <summary>
        /// These audit summaries match the six creator and modifier keys inherited from the base.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }


    }
}
