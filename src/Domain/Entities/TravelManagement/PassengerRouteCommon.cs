using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents a passenger's travel route entity.
/// </summary>
public class PassengerRouteCommon : PassengerRouteCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    // Navigational properties with ForeignKey attribute

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory information for this passenger route.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the parent passenger route information for this passenger route (for multi-leg journeys).
    /// </summary>
    [ForeignKey("ParentPassengerRouteId")]
    public IPassengerRoute? ParentPassengerRoute { get; set; }

    /// <summary>
    /// Gets or sets the travel route information for this passenger route.
    /// </summary>
    [ForeignKey("TravelRouteId")]
    public ITravelRoute? TravelRoute { get; set; }

    /// <summary>
    /// Gets or sets the route operator's consent information for this passenger route.
    /// </summary>
    [ForeignKey("RouteOperatorConsentId")]
    public IConsent? RouteOperatorConsent { get; set; }

    /// <summary>
    /// Gets or sets the passenger hub's consent information for this passenger route.
    /// </summary>
    [ForeignKey("PassengerHubConsentId")]
    public IConsent? PassengerHubConsent { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy information for this passenger route.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the proposer's consent information for this passenger route.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the transaction's consent information for this passenger route.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the object's consent information for this passenger route.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the action information for this passenger route.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Gets or sets the event information for this passenger route.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Gets or sets the activity information for this passenger route.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Gets or sets the contract information for this passenger route.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Gets or sets the current status information for this passenger route.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the current categorical status information for this passenger route.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the employee who approved this passenger route.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who approved this passenger route.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the user who created this passenger route.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the user who last modified this passenger route.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the employee who created this passenger route.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who created this passenger route.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the employee who last modified this passenger route.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who last modified this passenger route.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
