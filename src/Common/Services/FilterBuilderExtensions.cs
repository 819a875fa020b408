/*
 * Converts lists of FilterColumn into two query forms: a SQL where clause with named @
 * placeholders plus the matching Dapper DynamicParameters, and a LINQ expression predicate built
 * through PredicateBuilder. It also maps CLR type names to NpgsqlDbType values. The where clause
 * and the parameter set both key each column by its Name, so they need the same column list for
 * every placeholder to find its value.
 */
using Dapper;
using NpgsqlTypes;
using System.Reflection;
using System.Linq.Expressions;
using System.Text;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Enums;

namespace FenlaLin.Common.Services;
public static class FilterBuilderExtensions
{
    public static string ToWhereClause(this IEnumerable<FilterColumn> columns, string alias = null)
    {
        if (columns == null || columns.Count() == 0)
            return string.Empty;

        StringBuilder query = new StringBuilder();

        query.Append(" where ");

        // Only the first column flagged IsStartingPredicate is moved to the front; later flagged
        // columns are written in place like ordinary ones.
        var startPr = columns.FirstOrDefault(f => f.IsStartingPredicate);

        // A non-empty alias gets a trailing dot so names render as alias."Name"; a null alias
        // interpolates as nothing.
        if (!alias.IsNullOrEmpty())
            alias += ".";

        if (startPr != null)
            query.Append($"{alias}\"{startPr.Name}\"{startPr.Operator.ToRelationalOperator()}@{startPr.Name}");

        // first is true only while nothing has been written, so the first written column gets no
        // joining word and its own JoiningOperator is ignored; any later JoiningOperator other
        // than And writes " or ".
        bool first = startPr == null;

        foreach (var item in columns)
        {
            if (startPr == null || item != startPr)
            {
                if (!first)
                    query.Append(item.JoiningOperator == LogicalOperator.And ? " and " : " or ");
                query.Append($"{alias}\"{item.Name}\"{item.Operator.ToRelationalOperator()}@{item.Name}");
                first = false;
            }
        }

        return query.ToString();
    }

    /// <summary>
    /// Adds one parameter per column under its Name: with LoadValueFromPayload the value is read
    /// from the model property of that name, otherwise the string Value is converted to the type
    /// named by Type. A null list returns null; an empty list returns an empty set.
    /// </summary>
    public static DynamicParameters? ToDynamicParameters(this IEnumerable<FilterColumn> columns, object model)
    {
        if (columns == null)
            return null;

        DynamicParameters parameters = new DynamicParameters();

        foreach (var item in columns)
        {
            if (item.LoadValueFromPayload)
            {
                parameters.Add(item.Name, ObjectExtensions.GetPropertyValue(model, item.Name));
            }
            else
            {
                parameters.Add(item.Name, item.Value.ConvertTo(item.Type));
            }
        }
        return parameters;
    }

    /// <summary>
    /// Dictionary form of the overload above: payload values are fetched with TryGetValue using the
    /// column's Type, and one missing key throws KeyNotFoundException for the whole set.
    /// </summary>
    public static DynamicParameters? ToDynamicParameters(this IEnumerable<FilterColumn> columns, IDictionary<string, object> model)
    {
        if (columns == null)
            return null;

        DynamicParameters parameters = new DynamicParameters();

        foreach (var item in columns)
        {
            if (item.LoadValueFromPayload)
            {
                if (model.TryGetValue(item.Name, item.Type, out var value))
                {
                    parameters.Add(item.Name, value);
                }
                else
                {
                    throw new KeyNotFoundException($"The key '{item.Name}' was not found in the model dictionary.");
                }
            }
            else
            {
                parameters.Add(item.Name, item.Value.ConvertTo(item.Type));
            }
        }
        return parameters;
    }

    /// <summary>
    /// Returns the operator padded with spaces for direct insertion into SQL; None and any operator
    /// without a case, such as Contains or Any, give an empty string.
    /// </summary>
    public static string ToRelationalOperator(this RelationalOperator @operator)
    {
        switch (@operator)
        {
            case RelationalOperator.EqualTo:
                return " = ";
            case RelationalOperator.NotEqualTo:
                return " != ";
            case RelationalOperator.GreaterThan:
                return " > ";
            case RelationalOperator.LessThan:
                return " < ";
            case RelationalOperator.GreaterThanEqualTo:
                return " >= ";
            case RelationalOperator.LessThanEqualTo:
                return " <= ";
            case RelationalOperator.In:
                return " in ";
            case RelationalOperator.None:
            default:
                return "";
        }
    }

    /// <summary>
    /// value is read only for DateTime, where the parsed value's Kind picks the timestamp type;
    /// unresolvable or unsupported names throw ArgumentException.
    /// </summary>
    public static NpgsqlDbType ToNpgsqlDbType(this string typeName, string value)
    {
        if (string.IsNullOrEmpty(typeName))
            throw new ArgumentNullException(nameof(typeName), "Type name cannot be null or empty.");

        // Lookup tries the name as given, then qualified with the executing assembly's full name,
        // then with mscorlib.
        Type type = Type.GetType(typeName);

        if (type == null)
        {
            type = Type.GetType($"{typeName}, {Assembly.GetExecutingAssembly().FullName}");

            if (type == null)
            {
                type = Type.GetType($"{typeName}, mscorlib");

                if (type == null)
                    throw new ArgumentException($"Could not find type: {typeName}");
            }
        }

        if (type == typeof(string))
            return NpgsqlDbType.Text;
        // Each scalar check also accepts the nullable form, so int and int? both give Integer.
        if (type == typeof(int) || type == typeof(int?))
            return NpgsqlDbType.Integer;
        if (type == typeof(long) || type == typeof(long?))
            return NpgsqlDbType.Bigint;
        if (type == typeof(short) || type == typeof(short?))
            return NpgsqlDbType.Smallint;
        if (type == typeof(decimal) || type == typeof(decimal?))
            return NpgsqlDbType.Numeric;
        if (type == typeof(double) || type == typeof(double?))
            return NpgsqlDbType.Double;
        if (type == typeof(float) || type == typeof(float?))
            return NpgsqlDbType.Real;
        if (type == typeof(bool) || type == typeof(bool?))
            return NpgsqlDbType.Boolean;
        if (type == typeof(Guid) || type == typeof(Guid?))
            return NpgsqlDbType.Uuid;
        if (type == typeof(byte[]))
            return NpgsqlDbType.Bytea;
        if (type == typeof(DateTime) || type == typeof(DateTime?))
        {
            var date = value.ConvertToDateTime();
            // A Utc Kind gives TimestampTz; Local or Unspecified give Timestamp.
            if (date.Kind == DateTimeKind.Utc)
                return NpgsqlDbType.TimestampTz;
            return NpgsqlDbType.Timestamp;
        }
        if (type == typeof(DateOnly) || type == typeof(DateOnly?))
            return NpgsqlDbType.Date;
        if (type == typeof(TimeOnly) || type == typeof(TimeOnly?))
            return NpgsqlDbType.Time;
        if (type == typeof(TimeSpan) || type == typeof(TimeSpan?))
            return NpgsqlDbType.Interval;

        // Lists and arrays map to the Array flag OR-ed with the element type; DateTime collections
        // always use Timestamp, with no Kind check.
        if (type == typeof(List<int>) || type == typeof(int[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Integer;
        if (type == typeof(List<string>) || type == typeof(string[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Text;
        if (type == typeof(List<long>) || type == typeof(long[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Bigint;
        if (type == typeof(List<short>) || type == typeof(short[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Smallint;
        if (type == typeof(List<decimal>) || type == typeof(decimal[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Numeric;
        if (type == typeof(List<double>) || type == typeof(double[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Double;
        if (type == typeof(List<float>) || type == typeof(float[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Real;
        if (type == typeof(List<bool>) || type == typeof(bool[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Boolean;
        if (type == typeof(List<Guid>) || type == typeof(Guid[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Uuid;
        if (type == typeof(List<DateTime>) || type == typeof(DateTime[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Timestamp;
        if (type == typeof(List<DateOnly>) || type == typeof(DateOnly[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Date;
        if (type == typeof(List<TimeOnly>) || type == typeof(TimeOnly[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Time;
        if (type == typeof(List<TimeSpan>) || type == typeof(TimeSpan[]))
            return NpgsqlDbType.Array | NpgsqlDbType.Interval;

        if (type.IsEnum)
            return NpgsqlDbType.Integer;

        throw new ArgumentException($"Unsupported C# type: {type.FullName}");
    }

    /// <summary>
    /// Appends one column's condition to pred: an And JoiningOperator selects the PredicateBuilder
    /// And* method, any other value the Or* method. A non-empty Value is first converted using Type
    /// and JsonType; a null or empty Value compares against null.
    /// </summary>
    internal static Expression<Func<T, bool>> GetConditionByOperator<T>(this Expression<Func<T, bool>> pred, FilterColumn col)
    {
        var logicalOperator = col.JoiningOperator;
        string name = col.Name;
        object? value = null;
        if (!string.IsNullOrEmpty(col.Value))
            value = StringExtensions.ConvertToFromString(col.Value, col.Type, col.JsonType);

        switch (col.Operator)
        {
            case RelationalOperator.EqualTo:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndEqual(pred, name, value);
                return PredicateBuilder.OrEqual(pred, name, value);
            case RelationalOperator.NotEqualTo:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndNotEqual(pred, name, value);
                return PredicateBuilder.OrNotEqual(pred, name, value);
            // GreaterThan, LessThan and Any throw NotImplementedException on this path, although
            // ToWhereClause renders the first two.
            case RelationalOperator.GreaterThan:
                throw new NotImplementedException($"{col.Operator}");
            case RelationalOperator.LessThan:
                throw new NotImplementedException($"{col.Operator}");
            case RelationalOperator.GreaterThanEqualTo:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndGreaterThanOrEqual(pred, name, value);
                return PredicateBuilder.OrGreaterThanOrEqual(pred, name, value);
            case RelationalOperator.LessThanEqualTo:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndLessThanOrEqual(pred, name, value);
                return PredicateBuilder.OrLessThanOrEqual(pred, name, value);
            case RelationalOperator.Contains:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndContains(pred, name, value);
                return PredicateBuilder.OrContains(pred, name, value);
            case RelationalOperator.Any:
                throw new NotImplementedException("Any");
            case RelationalOperator.In:
                if (logicalOperator == LogicalOperator.And)
                    return PredicateBuilder.AndIn(pred, name, value);
                return PredicateBuilder.OrIn(pred, name, value);
            // Any other operator, such as None, is rewritten on the passed column to Contains when
            // Type contains System.String, otherwise EqualTo, and the method recurses once. The
            // change stays on the caller's FilterColumn, so later builds see the rewritten
            // operator.
            default:
                if (col.Type.Contains("System.String"))
                    col.Operator = RelationalOperator.Contains;
                else
                    col.Operator = RelationalOperator.EqualTo;
                return GetConditionByOperator(pred, col);
        }
    }
}
