/*
 * Defines three classes over the shared header shape HeaderCommonBase. HeaderCommonDto redeclares
 * each related record with the new modifier as a nullable short DTO, so code holding the DTO type
 * reads compact related records, while code holding it as HeaderCommonBase sees whatever the base
 * declares under those names. The short DTO and model classes add no members and differ from the
 * base only by type.
 */
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Every related record here is nullable, so a header can be built or returned with any subset
    /// of them filled in, each as a short DTO rather than an entity.
    /// </summary>
    public class HeaderCommonDto : HeaderCommonBase 
    {
        /// <summary>
        /// These members hide rather than override, so which property is read depends on the static
        /// type of the reference, not on the object itself.
        /// </summary>
        new public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        new public SubCategoryCoreShortDto? SubCategory { get; set; }
        new public MakeCoreShortDto? Make { get; set; }
        new public AddressCommonShortDto? Address { get; set; }
        new public ContactCommonShortDto? Contact { get; set; }
        new public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
        new public SocialMediaCommonShortDto? SocialMedia { get; set; }
        new public LinkingKeyCommonShortDto? HeaderLinking { get; set; }
        new public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent slots share one DTO type and are told apart only by the party they
        /// cover: proposer, transaction or object.
        /// </summary>
        new public ConsentCommonShortDto? ProposerConsent { get; set; }
        new public ConsentCommonShortDto? TransactionConsent { get; set; }
        new public ConsentCommonShortDto? ObjectConsent { get; set; }
        new public ActionCommonShortDto? Action { get; set; }
        new public EventCommonShortDto? Event { get; set; }
        new public ActivityCommonShortDto? Activity { get; set; }
        new public ContractCommonShortDto? Contract { get; set; }
        new public StatusCommonShortDto? CurrentStatus { get; set; }
        new public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each come as an employee and employer pair, and
        /// either side may be null on its own.
        /// </summary>
        new public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        new public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        new public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        new public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        new public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        new public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members; it exists as a separate type with the same shape as HeaderCommonBase.
    /// </summary>
    public class HeaderCommonShortDto : HeaderCommonBase 
    {
    }

    public class HeaderCommonModel : HeaderCommonBase
    {
    }
}
