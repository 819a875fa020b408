using FenlaLin.Domain.Entities.StateManagement;
using CategoryManagement = FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using WorldAtlas = FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents a passenger's travel route entity with all necessary DTO-specific details.
/// </summary>
public class PassengerRouteCommonDto : PassengerRouteCommonBase
{
    /// <summary>
    /// Gets or sets the subcategory information for this passenger route.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory information for this passenger route.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the parent passenger route information for this passenger route (for multi-leg journeys).
    /// </summary>
    public PassengerRouteCommonShortDto? ParentPassengerRoute { get; set; }

    /// <summary>
    /// Gets or sets the travel route information for this passenger route.
    /// </summary>
    public WorldAtlas.TravelRouteCommonShortDto? TravelRoute { get; set; }

    /// <summary>
    /// Gets or sets the route operator's consent information for this passenger route.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? RouteOperatorConsent { get; set; }

    /// <summary>
    /// Gets or sets the passenger hub's consent information for this passenger route.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? PassengerHubConsent { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy information for this passenger route.
    /// </summary>
    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the proposer's consent information for this passenger route.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the transaction's consent information for this passenger route.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the object's consent information for this passenger route.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the action information for this passenger route.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Gets or sets the event information for this passenger route.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Gets or sets the activity information for this passenger route.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Gets or sets the contract information for this passenger route.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Gets or sets the current status information for this passenger route.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the current communication status information for this passenger route.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the employee who approved this passenger route.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who approved this passenger route.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the user who created this passenger route.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the user who last modified this passenger route.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the employee who created this passenger route.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who created this passenger route.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the employee who last modified this passenger route.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who last modified this passenger route.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
