/*
 * Describes a working shift attached to a category, both as absolute timestamps with a time zone
 * and as local times of day with an optional break. The entity adds the Category navigation, the
 * DTO carries it as a short DTO, and the short DTO and the model leave it out.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public class WorkingShiftBase : MainSubCategoryBaseEntity<long>, ITimeCard
{
    /// <summary>
    /// Returns the same fixed key for every shift, whatever its data.
    /// </summary>
    public override int EntityKey { get { return 90215; } }

    /// <summary>
    /// Non-nullable, so every shift must belong to a category; only WorkingShift resolves it to the
    /// Category navigation.
    /// </summary>
    public long CategoryId { get; set; }

    [Column(TypeName = "timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [Column(TypeName = "timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public bool IsAllDayEvent { get; set; }

    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }


    public int DayOfWeek { get; set; }

    /// <summary>
    /// Stored as PostgreSQL time, which holds a time of day with no date and no zone.
    /// </summary>
    [Column(TypeName = "time")]
    public TimeSpan? StartTime { get; set; }

    [Column(TypeName = "time")]
    public TimeSpan? EndTime { get; set; }

    [Column(TypeName = "time")]
    public TimeSpan? BreakStart { get; set; }

    [Column(TypeName = "time")]
    public TimeSpan? BreakEnd { get; set; }

    /// <summary>
    /// Required and at most 100 characters; a new instance defaults to UTC, which also satisfies
    /// the all-day check constraint.
    /// </summary>
    [MaxLength(100)]
    [Required]
    public string TimeZoneId { get; set; } = "UTC";
    public bool IsOvernight { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public Subcategory SubCategory { get; set; }

    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public TimeSpan? Delay { get; set; }
    public TimeSpan? SlotLength { get; set; }
    public TimeSpan? ShiftLength { get; set; }
    public string? RecurrenceRule { get; set; }
}

public class WorkingShift : WorkingShiftBase
{
    [ForeignKey(nameof(CategoryId))]
    public Category Category { get; set; }
}

public class WorkingShiftDto : WorkingShiftBase
{
    public CategoryShortDto Category { get; set; }
}

public class WorkingShiftShortDto : WorkingShiftBase
{
}


public class WorkingShiftModel : WorkingShiftBase
{
}
