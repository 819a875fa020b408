/*
 * Defines the skill record in the same four shapes as the profession types: an EF Core entity, a
 * DTO, a short DTO and a model. The entity has foreign-key-bound navigations, the DTO carries
 * relations as short DTOs, and the short DTO and model add nothing. Scalar keys, flags and
 * tracking fields live in SkillCommonBase, which this partial class completes with its entity key.
 * Every key named in the ForeignKey attributes except SubcategoryId is declared there. Unlike the
 * profession shapes, these have no user-typed creator or modifier links, only the employee and
 * employer variants.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProfessionManagement;

#region SkillCommon

public partial class SkillCommonBase
{
    /// <summary>
    /// Inherited by every skill shape; it differs from the 30301 that the profession types report.
    /// </summary>
    public override int EntityKey => 30305;
}

/// <summary>
/// Entity whose navigations resolve through the Id properties inherited from SkillCommonBase.
/// </summary>
public class SkillCommon : SkillCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Bound to the base's long? SubcategoryTypeId, so a null key leaves the skill without a
    /// subcategory type.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public new CategoryManagement.SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// The base's Guid? PrivacyPolicyId makes this link optional, and the same holds for each
    /// consent, state and approval key below.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public new UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public new CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }


    /// <summary>
    /// Action, event, activity and contract links resolve through the matching Guid? keys in the
    /// base.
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
    /// These status links are separate from the base's integer CurrentState, which has no
    /// navigation.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public new StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }


    /// <summary>
    /// Approval links pair with the IsApproved and ApprovedOn fields in the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public new EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }


    /// <summary>
    /// Creator and modifier links come only in employee and employer variants.
    /// </summary>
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
/// Transfer shape that holds short DTOs in place of the entity's interface-typed relations.
/// </summary>
public class SkillCommonDto : SkillCommonBase
{
    /// <summary>
    /// Property names match the entity's navigations, so a relation added to one class must be
    /// added to the other.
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
    public new EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public new EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public new EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public new EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}

/// <summary>
/// Adds no members and carries only what SkillCommonBase provides.
/// </summary>
public class SkillCommonShortDto : SkillCommonBase
{
}

/// <summary>
/// Empty as well, so it has the same members as the short DTO.
/// </summary>
public class SkillCommonModel : SkillCommonBase
{
}
#endregion
