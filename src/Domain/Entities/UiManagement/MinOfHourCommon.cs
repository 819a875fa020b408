/*
 * Defines the stored shape of a minute-and-second record and three transfer shapes built on it.
 * MinOfHourCommonBase holds every scalar column: minute and second numbers, icon and infographic,
 * a jsonb bag of extra data, optional links to state rows, approval fields, sync flags and audit
 * ids. MinOfHourCommon adds entity navigations bound to those ids through ForeignKey attributes.
 * MinOfHourCommonDto reuses the same property names but types them as short DTOs, and the short
 * DTO and model types add nothing to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.UiManagement;

/// <summary>
/// It is abstract, so instances come from derived types such as the four below, and each of them
/// inherits these columns and the EntityKey override.
/// </summary>
public abstract class MinOfHourCommonBase : MainSubCategoryBaseEntity, IMinOfHour
{
    /// <summary>
    /// Computed on every read and backed by no field; the sibling types in this namespace use other
    /// numbers (20520 for months, 20515 for seconds).
    /// </summary>
    public override int EntityKey => 20516;

    /// <summary>
    /// A nullable long, unlike the Guid ids below; MinOfHourCommon binds its SubcategoryType
    /// navigation to it, and null leaves that navigation empty.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Plain ints with no range check, so negative values or values above 59 are accepted here.
    /// </summary>
    public int MinuteNumber { get; set; }
    public int SecondNumber { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Stored as a single jsonb column, so keys and values are free-form and checked against no
    /// schema; null means no value, not an empty object.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Each optional link is a nullable Guid that MinOfHourCommon pairs with a navigation of the
    /// same stem; null means no linked row.
    /// </summary>
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// A plain int kept apart from CurrentStatusId below; nothing in this class keeps the two in
    /// step.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }
    /// <summary>
    /// Nullable bools give three states: true, false and not set.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Tags the value with the custom data type name timestamptz, the PostgreSQL time-zone-aware
    /// timestamp; ApprovedOn stays null until set.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity generation tells EF Core the database produces this value when a row is added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int Version { get; set; }
    /// <summary>
    /// Same generation rule as Version, so neither number is assigned by this class.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int SyncId { get; set; }
    /// <summary>
    /// The three flags start false explicitly; Timestamp has no initializer, so a new instance
    /// holds DateTime.MinValue until set.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Creator and modifier are each recorded three ways, by user, employee and employer id, all
    /// optional, and nothing here requires any one of them.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each ForeignKey names its id with nameof, so renaming an id through refactoring updates the
/// binding, and a manual rename fails to compile.
/// </summary>
public class MinOfHourCommon : MinOfHourCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is inherited from MainSubCategoryBaseEntity rather than declared in
    /// MinOfHourCommonBase.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// This and the later navigations are typed as interfaces, not concrete entity classes.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Mirrors the navigation names of MinOfHourCommon with short DTO types and no ForeignKey
/// attributes, so the transfer shape carries summaries of linked rows instead of full entities.
/// </summary>
public class MinOfHourCommonDto : MinOfHourCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public StateManagement.ActionCommonShortDto? Action { get; set; }

    public StateManagement.EventCommonShortDto? Event { get; set; }

    public StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}


/// <summary>
/// Adds no members, so it and MinOfHourCommonModel carry exactly the base columns, EntityKey
/// included.
/// </summary>
public class MinOfHourCommonShortDto : MinOfHourCommonBase
{
}

public class MinOfHourCommonModel : MinOfHourCommonBase
{
}
