/*
 * Defines three data-transfer shapes built on WebsiteEcommerceCommonBase. The full form adds short
 * summaries of related records from the category, catalogue, bucket, user, state and employee
 * areas. The other two forms add nothing to the base.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Each added property holds a short DTO of a linked record rather than the record itself, and
    /// stays null unless code sets it.
    /// </summary>
    public class WebsiteEcommerceCommonDto : WebsiteEcommerceCommonBase
    {
        public CategoryManagement.ConsentCommonShortDto EcommerceConsent { get; set; }      

        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public CatalogueManagement.MakeCoreShortDto Make { get; set; }  

        /// <summary>
        /// Both properties share one type, so only their names tell them apart.
        /// </summary>
        public BucketManager.LinkingKeyCommonShortDto Ecommerce { get; set; }
        public BucketManager.LinkingKeyCommonShortDto EcommerceLinking { get; set; }

        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// These three consents use the same short DTO type as EcommerceConsent.
        /// </summary>
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each pair an employee summary with an employer
        /// summary.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so it carries exactly the base class's members, as does the
    /// Model class below.
    /// </summary>
    public class WebsiteEcommerceCommonShortDto : WebsiteEcommerceCommonBase
    {
    }
    public class WebsiteEcommerceCommonModel : WebsiteEcommerceCommonBase
    {
    }
}
