/*
 * Declares the persisted booking entity, a detailed DTO, and two plain derivatives, all sharing
 * the scalar columns of EmployeeCalendarBookingCommonBase. The entity adds navigation properties
 * whose ForeignKey attributes name inherited key properties by string, so the mapping depends on
 * those names matching. The detailed DTO keeps each navigation name but types it as a short DTO,
 * while the short DTO and the model add nothing and carry only the inherited columns.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Each navigation below is tied to an inherited key by the text in its ForeignKey attribute, so
/// renaming a key property without editing the matching string breaks that relationship.
/// </summary>
public class EmployeeCalendarBookingCommon : EmployeeCalendarBookingCommonBase, IMainSubCategoryBaseEntity
{

    /// <summary>
    /// Both this and SubCategory target SubCategoryCore, and only their distinct key names keep the
    /// two relationships apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; }


    [ForeignKey("EmployeeId")]
    public IEmployee Employee { get; set; }

    [ForeignKey("UserId")]
    public IUser User { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Employee and employer types each appear in several roles (owner, approver, creator,
    /// modifier), and Entity Framework cannot pair several navigations to one type with their keys
    /// by convention, which is why every one carries an explicit ForeignKey.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    /// <summary>
    /// Audit references are split by kind of actor, so a user, an employee and an employer key can
    /// each be recorded with its own navigation.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }


    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
    /// <summary>
    /// Parameterless constructor with an empty body, so every navigation starts null until it is
    /// assigned or loaded.
    /// </summary>
    public EmployeeCalendarBookingCommon()
    {

    }
}

/// <summary>
/// Uses the same property names as the entity's navigations but short DTO types, so each related
/// record appears as a nested summary instead of a full entity.
/// </summary>
public class EmployeeCalendarBookingCommonDto : EmployeeCalendarBookingCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public ServiceHourCommonShortDto ServiceHour { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto Employee { get; set; }
    public UserManagement.UserCommonShortDto User { get; set; }
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    public StateManagement.ActionCommonShortDto Action { get; set; }
    public StateManagement.EventCommonShortDto Event { get; set; }
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
    public StateManagement.ContractCommonShortDto Contract { get; set; }
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}


/// <summary>
/// Adds no members, so it exposes only the inherited columns and keys and carries no nested related
/// data.
/// </summary>
public class EmployeeCalendarBookingCommonShortDto : EmployeeCalendarBookingCommonBase
{
}


/// <summary>
/// Also adds no members and differs from the short DTO only by its type name.
/// </summary>
public class EmployeeCalendarBookingCommonModel : EmployeeCalendarBookingCommonBase
{
}
