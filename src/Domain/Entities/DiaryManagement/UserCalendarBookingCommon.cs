using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a user calendar booking.
/// </summary>
public class UserCalendarBookingCommon : UserCalendarBookingCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Gets or sets the subcategory type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; } = null!;

    /// <summary>
    /// Gets or sets the subcategory.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; } = null!;

    /// <summary>
    /// Gets or sets the service hour.
    /// </summary>
    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user.
    /// </summary>
    [ForeignKey("UserId")]
    public IUser User { get; set; } = null!;

    /// <summary>
    /// Gets or sets the privacy policy.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the object consent.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current action.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current event.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current activity.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current contract.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the user calendar booking.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the user calendar booking.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user who created the user calendar booking.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user who last modified the user calendar booking.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created the user calendar booking.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who created the user calendar booking.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who last modified the user calendar booking.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who last modified the user calendar booking.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; } = null!;
}
