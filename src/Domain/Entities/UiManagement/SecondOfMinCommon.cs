/*
 * Defines the stored shape of a second-of-minute record and its entity form. SecondOfMinCommonBase
 * holds every scalar column, from the two number fields and jsonb extension bag to optional state
 * links, approval data, database-generated sync counters and audit ids. SecondOfMinCommon adds
 * navigations tied to those ids through ForeignKey attributes, pairing each nullable id with one
 * related object.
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
/// Abstract, so records exist only as derived types such as SecondOfMinCommon, which inherit these
/// columns.
/// </summary>
public abstract class SecondOfMinCommonBase : MainSubCategoryBaseEntity, ISecondOfMin
{
    /// <summary>
    /// Returns a fixed number computed on read; the minute and month types return 20516 and 20520.
    /// </summary>
    public override int EntityKey => 20515;

    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Both are plain ints with no range check.
    /// </summary>
    public int SeconduteNumber { get; set; }
    public int SecondNumber { get; set; }

    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Stored as a single jsonb column of free-form string-keyed values; null means no value.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// A null id means no related row; a set id matches the same-stem navigation in
    /// SecondOfMinCommon.
    /// </summary>
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }
    /// <summary>
    /// Nullable, so each flag can be true, false or unset.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Tagged with the custom data type name timestamptz; stays null until set.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are both marked Identity, so EF Core expects the database to assign them
    /// when a row is added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // Connection Syncronazations
    public int SyncId { get; set; }
    /// <summary>
    /// Flags start false; Timestamp starts at DateTime.MinValue because it has no initializer.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Creator and modifier ids exist for user, employee and employer, all optional.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// ForeignKey with nameof binds each navigation to its id, so a manual rename of an id fails to
/// compile instead of breaking the link silently.
/// </summary>
public class SecondOfMinCommon : SecondOfMinCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is inherited from MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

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
