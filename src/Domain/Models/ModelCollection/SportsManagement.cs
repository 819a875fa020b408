namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Length bounds for the sports counters, shared by the sports and activity contracts. An int has
/// at most 10 digits.
/// </summary>
public static class SportsManagement
{
    public const int MaxLengthMaxAttendees = 10;
    public const int RangeLengthMaxAttendeesMin = 1;
    public const int RangeLengthMaxAttendeesMax = 10;

    public const int MaxLengthMinAttendees = 10;
    public const int RangeLengthMinAttendeesMin = 1;
    public const int RangeLengthMinAttendeesMax = 10;

    public const int MaxLengthTotalSegments = 10;
    public const int RangeLengthTotalSegmentsMin = 1;
    public const int RangeLengthTotalSegmentsMax = 10;

    public const int MaxLengthSegmentPlayed = 10;
    public const int RangeLengthSegmentPlayedMin = 1;
    public const int RangeLengthSegmentPlayedMax = 10;

    public const int MaxLengthNumberOfApparatus = 10;
    public const int RangeLengthNumberOfApparatusMin = 1;
    public const int RangeLengthNumberOfApparatusMax = 10;
}
