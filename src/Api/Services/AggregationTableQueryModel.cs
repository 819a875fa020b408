/*
 * Holds the JSON-bound models for aggregate and raw query requests, a case-insensitive list of
 * accepted PostgreSQL aggregate names, and a helper that writes one aggregate call over a quoted
 * column. The aggregate model pairs a function name with a column in Parameter, and the helper
 * combines the two into SQL text. Lookups against the name list are separate from the helper,
 * which inserts the function name exactly as given.
 */
namespace FenlaLin.Api.Services;

using System.Text;
using System.Linq.Expressions;
using System.Text.Json;

using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;

public class SqlAggregateModel : IJsonEntityType
{
    public string? Function { get; set; }

    public List<FilterColumn> FilterList { get; set; } = [];

    public PropertyModel? Parameter { get; set; }

    public int EntityConsentKey { get; set; }

    public string? EntityType { get; set; }
}

public class SqlQueryModel : IJsonEntityType
{
    public string? Query { get; set; }

    public List<FilterColumn> FilterList { get; set; } = [];

    public int EntityConsentKey { get; set; }

    public string? EntityType { get; set; }

    public QueryType QueryType { get; set; }
}

public class PropertyModel
{
    public string? Name { get; set; }

    public string? Type { get; set; }

    public int Sequence { get; set; }
}

public class PostgresAggregates
{
    /// <summary>
    /// Lazy builds the set once, on first access. OrdinalIgnoreCase lets "sum", "Sum" and "SUM" all
    /// match the same entry.
    /// </summary>
    private static readonly Lazy<HashSet<string>> _aggregates = new(() => new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                                                                               {
                                                                                   "AVG",
                                                                                   "COUNT",
                                                                                   "MAX",
                                                                                   "MIN",
                                                                                   "SUM",
                                                                                   "STDDEV",
                                                                                   "STDDEV_POP",
                                                                                   "VARIANCE",
                                                                                   "VAR_POP",
                                                                                   "CORR",
                                                                                   "COVAR_POP",
                                                                                   "COVAR_SAMP",
                                                                                   "MODE",
                                                                                   "PERCENTILE_CONT",
                                                                                   "PERCENTILE_DISC",
                                                                                   "ARRAY_AGG",
                                                                                   "STRING_AGG",
                                                                                   "BOOL_AND",
                                                                                   "BOOL_OR",
                                                                                   "XMLAGG"
                                                                               });

    /// <summary>
    /// Every call returns the same shared set instance, so all lookups see one list.
    /// </summary>
    public static HashSet<string> Aggregates => _aggregates.Value;

    /// <summary>
    /// Does an exact match against the list, ignoring case only, so "SUM " with a trailing space is
    /// not found.
    /// </summary>
    public static bool IsValidAggregate(string aggregateName) => Aggregates.Contains(aggregateName);
}

internal static class SqlExtensions
{
    public static string ToAggregatedMethod(this PropertyModel property, string aggregatedFunction)
    {
        var result = new StringBuilder();

        // Doubling each embedded quote keeps the name a single quoted identifier. For example, a"b
        // becomes a""b. A null Name gives a null here, which the interpolation below writes as an
        // empty name.
        var columnName = property.Name?.Replace("\"", "\"\"");

        // Name total with function SUM yields " SUM(\"total\") ". The leading and trailing spaces
        // let the fragment be joined to other SQL text directly.
        result.Append($" {aggregatedFunction}(\"{columnName}\") ");

        return result.ToString();
    }
}
