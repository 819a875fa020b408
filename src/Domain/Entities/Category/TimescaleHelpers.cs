/*
 * Wraps the two bucketing functions, first passing the interval through Normalize, so blank or
 * unsupported text throws.
 */
namespace FenlaLin.Domain.Entities.Category;

public static class TimescaleHelpers
{
    public static DateTimeOffset Bucket(string interval, DateTimeOffset ts)
        => TimeSeriesFunctions.time_bucket_tz(TimeSeriesInterval.Normalize(interval), ts);

    public static DateTimeOffset BucketGapfill(string interval, DateTimeOffset ts)
        => TimeSeriesFunctions.time_bucket_gapfill(TimeSeriesInterval.Normalize(interval), ts);
}
