using FenlaLin.Common.Enums;
using FenlaLin.Common.Helpers.EF.Extensions;

namespace FenlaLin.Common.Helpers.EF.Extensions;
/// <summary>
/// Marker methods for LINQ queries; each throws when called in memory, so each one only works when
/// translated to SQL.
/// </summary>
public class SqlFunctions
{
    public static DateTime DateTrunc(string field, DateTime source)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Mirrors public.datediff, which AddUserDefinedFunctions must install before translated
    /// queries can call it.
    /// </summary>
    public static decimal DateDiff(DateTime to, DateTime from)
    {
        throw new NotSupportedException();
    }

    public static double Extract(string field, DateTime source)
    {
        throw new NotSupportedException();
    }
    public static decimal Trunc(decimal number)
    {
        throw new NotSupportedException();
    }

    public static decimal Trunc(decimal number, int precision)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Function to create bin times for time bucket in solution
    /// </summary>
    /// <param name="interval">the window egg :10 min</param>
    /// <param name="bucketType">specify the duration of buckets time(second,mintue,hour,day)</param>
    public static DateTime TimeBucket(int interval, BucketType bucketType, DateTime field)
    {
        throw new NotSupportedException();
    }
}
