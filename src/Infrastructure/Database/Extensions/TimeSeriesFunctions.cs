using System;
using Microsoft.EntityFrameworkCore;

namespace FenlaLin.Infrastructure.Database.Extensions;

/// <summary>
/// The bodies only throw; EF Core translates calls to the named SQL function, so these run only
/// inside queries.
/// </summary>
public static class TimeSeriesFunctions
{
    /// <summary>
    /// Maps to: time_bucket(interval text, ts timestamptz)
    /// Example: time_bucket('15 minutes', ts)
    /// </summary>
    [DbFunction("time_bucket", IsBuiltIn = true)]
    public static DateTimeOffset time_bucket_tz(string interval, DateTimeOffset ts)
        => throw new NotSupportedException(); // translated in the model

    /// <summary>
    /// Maps to: time_bucket_gapfill(interval text, ts timestamptz)
    /// </summary>
    [DbFunction("time_bucket_gapfill", IsBuiltIn = true)]
    public static DateTimeOffset time_bucket_gapfill(string interval, DateTimeOffset ts)
        => throw new NotSupportedException();
}
