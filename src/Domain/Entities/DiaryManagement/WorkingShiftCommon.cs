using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a working shift.
/// </summary>
public class WorkingShiftCommon : WorkingShiftCommonBase,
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
    /// Category of the shift, bound to the nullable CategoryId. It is declared non-nullable with
    /// null!, but it is still null when CategoryId is null or the category has not been loaded. It
    /// is typed as the concrete Category, not an interface.
    /// </summary>
    [ForeignKey("CategoryId")]
    public CategoryManagement.Category Category { get; set; } = null!;

    /// <summary>
    /// Country of the shift, bound to the nullable CountryId. It is null when no country is set or
    /// the country has not been loaded, despite the non-nullable declaration.
    /// </summary>
    [ForeignKey("CountryId")]
    public ICountry Country { get; set; } = null!;

    /// <summary>
    /// Parent shift in a self-reference through ParentWorkingShiftId. It is null for a top-level
    /// shift or when the parent has not been loaded. Because parents can have parents, walking this
    /// chain repeatedly can go several levels deep.
    /// </summary>
    [ForeignKey("ParentWorkingShiftId")]
    public IWorkingShift ParentWorkingShift { get; set; } = null!;

    /// <summary>
    /// Gets or sets the incoming link of the working shift.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey LinkIn { get; set; } = null!;

    /// <summary>
    /// Gets or sets the outgoing link of the working shift.
    /// </summary>
    [ForeignKey("LinkOutId")]
    public ILinkingKey LinkOut { get; set; } = null!;

    /// <summary>
    /// Gets or sets the privacy policy of the working shift.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; } = null!;

    /// <summary>
    /// Gets or sets the proposer consent status of the working shift.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the transaction consent status of the working shift.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the object consent status of the working shift.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } = null!;

    /// <summary>
    /// Gets or sets the action of the working shift.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction Action { get; set; } = null!;

    /// <summary>
    /// Gets or sets the event of the working shift.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent Event { get; set; } = null!;

    /// <summary>
    /// Gets or sets the activity of the working shift.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; } = null!;

    /// <summary>
    /// Gets or sets the contract of the working shift.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current status of the working shift.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the current communication status of the working shift.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who approved the working shift.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who approved the working shift.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who created the working shift.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who created the working shift.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employee who last modified the working shift.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; } = null!;

    /// <summary>
    /// Gets or sets the employer who last modified the working shift.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; } = null!;
}
