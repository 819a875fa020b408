using System;
using FenlaLin.Domain.Entities.Category;

namespace FenlaLin.Infrastructure.Database.Extensions;

/// <summary>
/// Intervals are normalized before reaching SQL so every caller passes the same interval text for
/// equivalent inputs.
/// </summary>
public static class TimescaleHelpers
{
    /// <summary>
    /// Usage in LINQ: TimescaleHelpers.Bucket("15 minutes", r.Timestamp)
    /// </summary>
    public static DateTimeOffset Bucket(string interval, DateTimeOffset ts)
        => TimeSeriesFunctions.time_bucket_tz(TimeSeriesInterval.Normalize(interval), ts);

    /// <summary>
    /// Usage in LINQ: TimescaleHelpers.BucketGapfill("15 minutes", r.Timestamp)
    /// </summary>
    public static DateTimeOffset BucketGapfill(string interval, DateTimeOffset ts)
        => TimeSeriesFunctions.time_bucket_gapfill(TimeSeriesInterval.Normalize(interval), ts);
}
