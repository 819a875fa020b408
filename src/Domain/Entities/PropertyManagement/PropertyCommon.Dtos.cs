/*
 * Defines three shapes of a property record that all inherit PropertyCommonBase: a full DTO that
 * adds nested short DTOs for its related records, and a short DTO and a model that add nothing. No
 * using directives are present, so every related type is written with its full namespace.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement;

/// <summary>
/// Adds one short DTO per related record on top of the base fields. Subcategory, consent, state,
/// approval and audit links arrive as nested objects rather than bare ids.
/// </summary>
public class PropertyCommonDto : PropertyCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory have the same short DTO type but are two separate links, so
    /// one property can show two different subcategory rows.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    public FenlaLin.Domain.Entities.AccreditationManagement.AuthorityCommonShortDto LocalAuthority { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// Three consents of one type, kept apart by role: proposer, transaction and object.
    /// </summary>
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification are each traced to an employee and an employer, and
    /// creation and modification also to a user.
    /// </summary>
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to PropertyCommonBase, so unlike PropertyCommonDto it carries no nested related
/// records of its own.
/// </summary>
public class PropertyCommonShortDto : PropertyCommonBase
{
}

public class PropertyCommonModel : PropertyCommonBase
{
}
