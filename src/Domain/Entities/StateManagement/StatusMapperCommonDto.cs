using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Represents a Data Transfer Object (DTO) for common status mapping information.
/// This DTO is used to transfer status-related data between different layers of the application.
/// </summary>
public class StatusMapperCommonDto : StatusMapperCommonBase
{

    /// <summary>
    /// Gets or sets the subcategory type information.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory information.
    /// </summary>
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the inbound link information.
    /// </summary>
    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    /// <summary>
    /// Gets or sets the outbound link information.
    /// </summary>
    public LinkingKeyCommonShortDto? LinkOut { get; set; }

    /// <summary>
    /// Gets or sets the state to which the status transitions.
    /// </summary>
    public StateCommonShortDto? TransitionToState { get; set; }

    /// <summary>
    /// Gets or sets the status to which the current status transitions.
    /// </summary>
    public StatusCommonShortDto? TransitionToStatus { get; set; }

    /// <summary>
    /// Gets or sets the communication status to which the current status transitions.
    /// </summary>
    public CommStatusCommonShortDto? TransitionToCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy information.
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the proposer's consent information.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the transaction consent information.
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the object consent information.
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the related action information.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Gets or sets the related event information.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Gets or sets the related activity information.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Gets or sets the related contract information.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Gets or sets the related current state information.
    /// </summary>
    public StateCommonShortDto? State { get; set; }

    /// <summary>
    /// Gets or sets the related current status information.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the related current communication status information.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the employee who approved the status.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who approved the status.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the user who created this entity.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the user who last modified this entity.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the employee who created this entity.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who created this entity.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the employee who last modified this entity.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who last modified this entity.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
