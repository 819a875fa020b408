using CategoryManagement = FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.EmployeeManagement;
using StateManagement = FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using WorldAtlas = FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents a passenger's travel route entity with all necessary DTO-specific details.
/// </summary>
public class PassengerRouteTransportCommonDto : PassengerRouteTransportCommonBase
{
    /// <summary>
    /// Gets or sets the subcategory information for this travel route transport.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory information for this travel route transport.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the travel route information for this passenger's travel route transport.
    /// </summary>
    public WorldAtlas.TravelRouteCommonShortDto? TravelRoute { get; set; }

    /// <summary>
    /// Gets or sets the travel route path information for this passenger's travel route transport.
    /// </summary>
    public WorldAtlas.TravelRoutePathCommonShortDto? TravelRoutePath { get; set; }

    /// <summary>
    /// Gets or sets the geo location addressing information for this travel route transport.
    /// </summary>
    public WorldAtlas.GeoLocationCommonShortDto? StopLocation { get; set; }

    /// <summary>
    /// Gets or sets the linking key in information for this travel route transport.
    /// </summary>
    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    /// <summary>
    /// Gets or sets the linking key out information for this travel route transport.
    /// </summary>
    public LinkingKeyCommonShortDto? LinkOut { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy information for this privacy policy.
    /// </summary>
    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the proposer's consent information for this role.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the transaction's consent information for this role.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the object's consent information for this role.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the action information for this transaction status.
    /// </summary>
    public StateManagement.ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Gets or sets the event information for this transaction status.
    /// </summary>
    public StateManagement.EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Gets or sets the activity information for this transaction status.
    /// </summary>
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Gets or sets the contract information for this transaction status.
    /// </summary>
    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Gets or sets the current status information for this transaction status.
    /// </summary>
    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the current categorical status information for this transaction status.
    /// </summary>
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the approved employee ID for this approbation.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the approved employer ID for this approbation.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the created user ID for this user base entity.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the modified user ID for this user base entity.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the created employee ID for this user base entity.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the created employer ID for this user base entity.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the modified employee ID for this user base entity.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the modified employer ID for this user base entity.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
