/*
 * Defines the profession record in four shapes over one shared base: an EF Core entity, a DTO, a
 * short DTO and a model. The entity's navigation properties are tied by ForeignKey to scalar Id
 * properties, which link it to subcategory, privacy, consent, state, approval and audit rows. The
 * DTO carries the same relations as compact short DTOs, and the short DTO and model add no
 * members. The entity and DTO redeclare inherited relation members with new, so each shape exposes
 * its own type under the same name. Code holding a base-typed reference still sees the base
 * member, not the redeclared one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProfessionManagement;

#region ProfessionCommon

public partial class ProfessionCommonBase
{
    /// <summary>
    /// Every profession shape inherits this override, so all four classes report 30301 unless one
    /// overrides it again; the skill types use 30305.
    /// </summary>
    public override int EntityKey => 30301;
}

/// <summary>
/// Each navigation below names the Id property it is bound to in its ForeignKey attribute, so
/// renaming either side of a pair breaks the mapping.
/// </summary>
public class ProfessionCommon : ProfessionCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Declared without new, unlike the members below, and bound to a different key than
    /// SubCategory, so one row can reference two separate subcategories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public new CategoryManagement.SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public new UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// All three consent links share one target type and are told apart only by the key names in
    /// their attributes.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public new CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }


    /// <summary>
    /// State links; each is optional, as its nullable type shows.
    /// </summary>
    [ForeignKey("ActionId")]
    public new StateManagement.Interface.IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public new StateManagement.Interface.IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public new StateManagement.Interface.IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public new StateManagement.Interface.IContract? Contract { get; set; }


    /// <summary>
    /// Current status and communication status are tracked as separate links, so either can change
    /// without the other.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public new StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }





    /// <summary>
    /// Employee and employer variants sit side by side with their own keys, so either one, both or
    /// neither may be set.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public new EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// User-typed creator and modifier links exist here in addition to the employee and employer
    /// variants below.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public new UserManagement.Interface.IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public new UserManagement.Interface.IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public new EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public new EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public new EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public new EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer shape that replaces every entity-typed relation with the matching short DTO.
/// </summary>
public class ProfessionCommonDto : ProfessionCommonBase
{
    /// <summary>
    /// Property names mirror the entity's navigations one for one, so a relation added to one class
    /// must be added to the other as well.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public new CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    public new UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public new CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public new CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public new CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }


    public new StateManagement.ActionCommonShortDto? Action { get; set; }
    public new StateManagement.EventCommonShortDto? Event { get; set; }
    public new StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public new StateManagement.ContractCommonShortDto? Contract { get; set; }


    public new StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public new StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }





    public new EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public new EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public new UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public new UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public new EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public new EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public new EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public new EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it exposes only what ProfessionCommonBase provides.
/// </summary>
public class ProfessionCommonShortDto : ProfessionCommonBase
{
}

/// <summary>
/// Also empty, so it carries the same members as the short DTO.
/// </summary>
public class ProfessionCommonModel : ProfessionCommonBase
{
}
#endregion
