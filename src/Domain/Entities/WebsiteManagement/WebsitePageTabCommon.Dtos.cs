/*
 * Three types that reuse every column of WebsitePageTabCommonBase. WebsitePageTabCommonDto adds
 * related records as nested short DTOs instead of entity references. The short DTO and the model
 * add nothing to the base, so both carry exactly its columns.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Each property pairs with a foreign-key id on the base and holds a summary of the linked
    /// record. None of them is filled or checked here, so any may be null when a caller leaves it
    /// unset.
    /// </summary>
    public class WebsitePageTabCommonDto: WebsitePageTabCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share one DTO type. They are told apart only by which
        /// base key they mirror.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public FenlaLin.Domain.Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }
        /// <summary>
        /// PageTab and PageTabLinking are both linking-key summaries, one for the tab itself and
        /// one for its linking record.
        /// </summary>
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto PageTab { get; set; }
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto PageTabLinking { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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
        /// Approval, creation and modification each get an employee and an employer pair, matching
        /// the audit ids on the base.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }


    /// <summary>
    /// Has no members of its own, so it serialises to the flat base columns alone.
    /// </summary>
    public class WebsitePageTabCommonShortDto : WebsitePageTabCommonBase { }


    /// <summary>
    /// Same shape as the short DTO; only the type name differs.
    /// </summary>
    public class WebsitePageTabCommonModel : WebsitePageTabCommonBase { }
}
