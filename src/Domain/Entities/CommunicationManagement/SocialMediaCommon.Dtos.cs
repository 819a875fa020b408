/*
 * Defines three shapes of social media data that all inherit the fields of SocialMediaCommonBase.
 * The full DTO adds optional short summaries of related records, while the short DTO and the model
 * add nothing of their own.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Each added property is a nullable short DTO from another area, so consumers must handle any
    /// of them being null.
    /// </summary>
    public class SocialMediaCommonDto : SocialMediaCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share one short DTO type but are separate properties, so
        /// filling one leaves the other unset.
        /// </summary>
        public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
        public BucketManager.LinkingKeyCommonShortDto? EmailAddressLinking { get; set; }
        /// <summary>
        /// All three consent summaries use the same type; only the property name tells the
        /// proposer, transaction and object roles apart.
        /// </summary>
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }        
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// A creator or modifier can be described by a user, an employee and an employer summary;
        /// nothing here links the three or requires any of them.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Has no members of its own, so it holds exactly what SocialMediaCommonBase declares, as does
    /// the model below.
    /// </summary>
    public class SocialMediaCommonShortDto : SocialMediaCommonBase
    {
    }

    public class SocialMediaCommonModel : SocialMediaCommonBase
    {
    }
}
