using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using SubCategoryCore = FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore;
using Guid = System.Guid;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// DTO for TeamGroup with major identifying attributes.
/// Inherits from <see cref="TeamGroupCommonBase"/>.
/// </summary>
public class TeamGroupCommonDto : TeamGroupCommonBase
{
    /// <summary>
    /// Gets or sets the SubcategoryType associated with the TeamGroup.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the SubCategory associated with the TeamGroup.
    /// </summary>
    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the PrivacyPolicy associated with the TeamGroup.
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the ProposerConsent associated with the TeamGroup.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the TransactionConsent associated with the TeamGroup.
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the ObjectConsent associated with the TeamGroup.
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the Action associated with the TeamGroup.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Gets or sets the Event associated with the TeamGroup.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Gets or sets the Activity associated with the TeamGroup.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Gets or sets the Contract associated with the TeamGroup.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Gets or sets the Status associated with the TeamGroup.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the CommStatus associated with the TeamGroup.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployee associated with the TeamGroup.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployer associated with the TeamGroup.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUser associated with the TeamGroup.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUser associated with the TeamGroup.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployee associated with the TeamGroup.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployer associated with the TeamGroup.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployee associated with the TeamGroup.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployer associated with the TeamGroup.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Represents a team group common short Data Transfer Object (DTO) used for transferring team group common data between layers.
/// </summary>
public class TeamGroupCommonShortDto : TeamGroupCommonBase
{
}

/// <summary>
/// Represents a team group common model.
/// </summary>
public class TeamGroupCommonModel : TeamGroupCommonBase
{
}
