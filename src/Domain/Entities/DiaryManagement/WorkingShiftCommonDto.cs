using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a working shift.
/// </summary>
public class WorkingShiftCommonDto : WorkingShiftCommonBase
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
    /// Short form of the shift's country. It is null when the shift has no country or the country
    /// was not included when the DTO was filled.
    /// </summary>
    public CountryCommonShortDto Country { get; set; } = null!;

    /// <summary>
    /// Parent shift as a short DTO. WorkingShiftCommonShortDto adds nothing to the base class and
    /// has no navigations, so a parent serialises with scalar fields only. The nesting therefore
    /// stops at one level and cannot loop.
    /// </summary>
    public WorkingShiftCommonShortDto ParentWorkingShift { get; set; } = null!;

    /// <summary>
    /// Gets or sets the incoming link of the working shift.
    /// </summary>
    public LinkingKeyCommonShortDto LinkIn { get; set; } = null!;

    /// <summary>
    /// Gets or sets the outgoing link of the working shift.
    /// </summary>
    public LinkingKeyCommonShortDto LinkOut { get; set; } = null!;

    /// <summary>
    /// Gets or sets the privacy policy of the working shift.
    /// </summary>
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent status of the working shift.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent status of the working shift.
    /// </summary>
    public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the object consent status of the working shift.
    /// </summary>
    public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the action of the working shift.
    /// </summary>
    public ActionCommonShortDto Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the event of the working shift.
    /// </summary>
    public EventCommonShortDto Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the activity of the working shift.
    /// </summary>
    public ActivityCommonShortDto Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the contract of the working shift.
    /// </summary>
    public ContractCommonShortDto Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status of the working shift.
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status of the working shift.
    /// </summary>
    public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the working shift.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the working shift.
    /// </summary>
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created the working shift.
    /// </summary>
    public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who created the working shift.
    /// </summary>
    public EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who last modified the working shift.
    /// </summary>
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who last modified the working shift.
    /// </summary>
    public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
}
