using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Services;

/// <summary>
/// None is 0, the default value.
/// </summary>
public enum RangeSlotGenerationType
{
    None,
    YearSlot,
    MonthlySlot,
    DailySlot,
    WeeklySlot,
    CustomSlot
}

/// <summary>
/// Members have no explicit values, so their order fixes their numbers.
/// </summary>
public enum SegmentPosition
{
    Time,
    DayOfWeek,
    DayOfMonth,
    Month,
    RangeSlot,
    DayOfYear,
    ExpressionType,
    Year
}
