using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a user calendar booking.
/// </summary>
public class UserCalendarBookingCommonDto : UserCalendarBookingCommonBase
{
    /// <summary>
    /// Gets or sets the subcategory type.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;

    /// <summary>
    /// Gets or sets the subcategory.
    /// </summary>
    public SubCategoryCoreShortDto SubCategory { get; set; } = null!;

    /// <summary>
    /// Gets or sets the service hour.
    /// </summary>
    public ServiceHourCommonShortDto ServiceHour { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user.
    /// </summary>
    public UserCommonShortDto User { get; set; } = null!;

    /// <summary>
    /// Gets or sets the privacy policy.
    /// </summary>
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent.
    /// </summary>
    public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the object consent.
    /// </summary>
    public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current action.
    /// </summary>
    public ActionCommonShortDto Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current event.
    /// </summary>
    public EventCommonShortDto Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current activity.
    /// </summary>
    public ActivityCommonShortDto Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current contract.
    /// </summary>
    public ContractCommonShortDto Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the user calendar booking.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the user calendar booking.
    /// </summary>
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user who created the user calendar booking.
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user who last modified the user calendar booking.
    /// </summary>
    public UserCommonShortDto ModifiedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created the user calendar booking.
    /// </summary>
    public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who created the user calendar booking.
    /// </summary>
    public EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who last modified the user calendar booking.
    /// </summary>
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who last modified the user calendar booking.
    /// </summary>
    public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
}
