/*
 * Declares time_bucket SQL functions for EF Core queries and validates the interval text given to
 * them. Normalize trims the input and accepts it either directly through Allowed or through
 * Synonyms, limiting intervals to seven supported lengths. WouldExceedBucketLimit uses the same
 * normalization and then looks up the length in Duration to count buckets across a time range.
 */
using Microsoft.EntityFrameworkCore;

namespace FenlaLin.Domain.Entities.Category;

public static class TimeSeriesFunctions
{
    // <interval> MUST be a literal in SQL, e.g. '15 minutes', '1 hour', '1 day'
    [DbFunction("time_bucket", IsBuiltIn = true)]            // built-in
    public static DateTimeOffset time_bucket_tz(string interval, DateTimeOffset ts)
        => throw new NotSupportedException();

    [DbFunction("time_bucket_gapfill", IsBuiltIn = true)]    // built-in
    public static DateTimeOffset time_bucket_gapfill(string interval, DateTimeOffset ts)
        => throw new NotSupportedException();
}

public static class TimeSeriesInterval
{
    /// <summary>
    /// Lookups ignore case, so "1 HOUR" is accepted.
    /// </summary>
    public static readonly ISet<string> Allowed = new HashSet<string>(
        ["1 minute","5 minutes","15 minutes","30 minutes","45 minutes","1 hour","1 day"],
        StringComparer.OrdinalIgnoreCase
    );

    /// <summary>
    /// Keys mirror Allowed; a normalized interval missing here makes WouldExceedBucketLimit throw.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, TimeSpan> Duration =
        new Dictionary<string, TimeSpan>(StringComparer.OrdinalIgnoreCase)
        {
            ["1 minute"]   = TimeSpan.FromMinutes(1),
            ["5 minutes"]  = TimeSpan.FromMinutes(5),
            ["15 minutes"] = TimeSpan.FromMinutes(15),
            ["30 minutes"] = TimeSpan.FromMinutes(30),
            ["45 minutes"] = TimeSpan.FromMinutes(45),
            ["1 hour"]     = TimeSpan.FromHours(1),
            ["1 day"]      = TimeSpan.FromDays(1)
        };

    /// <summary>
    /// Every value is an Allowed entry, and lookup ignores case, so "1H" maps to "1 hour".
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> Synonyms =
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["1m"]   = "1 minute", ["1 min"] = "1 minute", ["1minute"] = "1 minute",
            ["5m"]   = "5 minutes", ["5 min"] = "5 minutes", ["5minutes"] = "5 minutes",
            ["15m"]  = "15 minutes", ["15 min"] = "15 minutes", ["15minutes"] = "15 minutes",
            ["30m"]  = "30 minutes", ["30 min"] = "30 minutes", ["30minutes"] = "30 minutes",
            ["45m"]  = "45 minutes", ["45 min"] = "45 minutes", ["45minutes"] = "45 minutes",
            ["1h"]   = "1 hour", ["1 hr"] = "1 hour", ["1hour"] = "1 hour",
            ["1d"]   = "1 day", ["1day"] = "1 day"
        };

    public static string Normalize(string interval)
    {
        if (string.IsNullOrWhiteSpace(interval)) throw new ArgumentNullException(nameof(interval));
        var s = interval.Trim();
        // Returns the trimmed input with its original casing, not the canonical spelling.
        if (Allowed.Contains(s)) return s;
        if (Synonyms.TryGetValue(s, out var norm)) return norm;
        throw new ArgumentOutOfRangeException(nameof(interval), $"Unsupported interval '{interval}'. Allowed: {string.Join(", ", Allowed)}");
    }

    /// <summary>
    /// Estimate if a bucketed query would be too large.
    /// </summary>
    public static bool WouldExceedBucketLimit(DateTimeOffset from, DateTimeOffset to, string interval, int maxBuckets, out int buckets)
    {
        var norm = Normalize(interval);
        if (!Duration.TryGetValue(norm, out var step))
            throw new ArgumentOutOfRangeException(nameof(interval), $"Unsupported interval '{interval}'.");

        // Duration() takes the absolute span, so swapping from and to gives the same count.
        var totalSeconds = Math.Max(0, (to - from).Duration().TotalSeconds);
        // Partial buckets round up: from 00:00 to 02:10 at "1 hour" gives 7800/3600 = 2.17, so 3
        // buckets, which exceeds a maxBuckets of 2. Equal times give 0.
        buckets = (int)Math.Ceiling(totalSeconds / step.TotalSeconds);
        return buckets > maxBuckets;
    }
}
