/*
 * Defines the stored shape of a month-of-year record and three transfer shapes sharing it.
 * MonthOfYearCommonBase carries all scalar columns: the month number, display fields, a jsonb
 * extension bag, optional Guid links to action, event, activity, contract and status rows,
 * approval data, database-generated sync counters and creator and modifier ids. MonthOfYearCommon
 * attaches navigations to those ids by ForeignKey attributes. MonthOfYearCommonDto replaces them
 * with short DTO summaries under the same names, while the short DTO and model types keep only the
 * base.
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
/// Abstract, so only derived types are instantiated; every one of the four below shares these
/// columns and EntityKey.
/// </summary>
public abstract class MonthOfYearCommonBase : MainSubCategoryBaseEntity, IMonthOfYear
{
    /// <summary>
    /// An expression-bodied constant with no backing field; each sibling record type here returns
    /// its own number.
    /// </summary>
    public override int EntityKey => 20520;

    /// <summary>
    /// The only long id in the class; the SubcategoryType navigation of MonthOfYearCommon is bound
    /// to it.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// An unchecked int, so 0, 13 or negative values pass through this class.
    /// </summary>
    public int MonthNumber { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// One jsonb column holding arbitrary string-keyed values; null stores no value rather than an
    /// empty object.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Optional links: a null id means no related row, and a set id is matched to the navigation of
    /// the same stem in MonthOfYearCommon.
    /// </summary>
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// An int state kept separate from the CurrentStatusId link, and not synchronized with it here.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }
    /// <summary>
    /// Three-state flags where null means undecided rather than false.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Carries the custom data type name timestamptz, PostgreSQL's time-zone-aware timestamp; null
    /// until an approval time is set.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// EF Core treats Identity properties as produced by the database when the row is added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int Version { get; set; }
    /// <summary>
    /// Like Version, left for the database to fill on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int SyncId { get; set; }
    /// <summary>
    /// The flags default to false; Timestamp has no initializer and so starts at DateTime.MinValue.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Audit ids come in user, employee and employer variants, all nullable, with no rule here that
    /// any be filled.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Navigations for the entity model; nameof in each ForeignKey keeps the reference tied to the id
/// property at compile time.
/// </summary>
public class MonthOfYearCommon : MonthOfYearCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is supplied by MainSubCategoryBaseEntity, not by MonthOfYearCommonBase.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Navigations from here on use interface types rather than concrete classes.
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
/// Same navigation names as MonthOfYearCommon, typed as short DTOs without ForeignKey attributes,
/// so a transferred record embeds summaries of linked rows.
/// </summary>
public class MonthOfYearCommonDto : MonthOfYearCommonBase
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
/// Declares nothing of its own; it and MonthOfYearCommonModel expose only the base columns.
/// </summary>
public class MonthOfYearCommonShortDto : MonthOfYearCommonBase
{
}

public class MonthOfYearCommonModel : MonthOfYearCommonBase
{
}
