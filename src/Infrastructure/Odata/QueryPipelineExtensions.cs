/*
 * Applies API query options to IQueryable sources: System.Linq.Dynamic.Core parses filter and
 * order-by strings, expand paths become Entity Framework Core Include calls after a check against
 * the entity's property graph, select narrows a DTO projection, and skip and top page the result.
 * ApplyAllEntity runs filter, ordering and expand on entity queries, and ApplyAllDto runs select
 * and then paging on DTO queries. An empty option leaves the query unchanged.
 */
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Infrastructure.Odata;

public static class QueryPipelineExtensions
{
    public static IQueryable<TEntity> ApplyFilterAndOrder<TEntity>(this IQueryable<TEntity> source, ApiQuery q)
    {
        if (!string.IsNullOrWhiteSpace(q.Filter))
        {
            // The filter text is parsed as a Dynamic LINQ expression against TEntity's members.
            source = source.Where(q.Filter);
        }

        if (!string.IsNullOrWhiteSpace(q.OrderBy))
        {
            // The parsed clause, for example "Name desc", replaces any earlier ordering.
            source = source.OrderBy(q.OrderBy);
        }

        return source;
    }

    public static IQueryable<TEntity> ApplyExpand<TEntity>(this IQueryable<TEntity> source, ApiQuery q, int maxDepth = 3) where TEntity : class
    {
        if (string.IsNullOrWhiteSpace(q.Expand))
        {
            return source;
        }

        // Paths are split on commas, slashes are turned into dots, and duplicates are dropped
        // regardless of case, so "Entities/EntityDetails, entities.entitydetails" becomes the
        // single path Entities.EntityDetails.
        IEnumerable<string> requestedPaths = q.Expand.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Replace('/', '.'))
                        .Distinct(StringComparer.OrdinalIgnoreCase);

        foreach (string path in ValidateExpandPaths(typeof(TEntity), requestedPaths, maxDepth))
        {
            source = source.Include(path);
        }

        // Split queries load each included collection with its own SQL query instead of one large
        // join.
        return source.AsSplitQuery();
    }

    public static IQueryable<TDto> ApplySelect<TDto>(this IQueryable<TDto> source, ApiQuery q)
    {
        if (string.IsNullOrWhiteSpace(q.Select))
        {
            return source;
        }

        string[] names = q.Select.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

        // Only properties that can be both read and written can be copied into the new DTO, and
        // names match regardless of case.
        Dictionary<string, PropertyInfo> props = typeof(TDto).GetProperties(BindingFlags.Instance | BindingFlags.Public)
            .Where(p => p.CanRead && p.CanWrite)
            .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

        // Requested names that match no property are dropped.
        PropertyInfo?[] selected = [.. names.Select(n => props.TryGetValue(n, out PropertyInfo? p) ? p : null)
                                       .Where(p => p != null)];
        // If no requested name matches, the query stays unprojected instead of yielding empty
        // DTOs.
        if (selected.Length == 0)
        {
            return source;
        }

        // 타입이 동일하다고 가정하고 새 DTO
        ParameterExpression param = Expression.Parameter(typeof(TDto), "d");
        // Builds d => new TDto { A = d.A, B = d.B }, so unselected properties keep their default
        // values; TDto needs a parameterless constructor.
        IEnumerable<MemberAssignment> bindings = selected.Select(p => Expression.Bind(p!, Expression.Property(param, p!)));

        Expression<Func<TDto, TDto>> selector = Expression.Lambda<Func<TDto, TDto>>(
            Expression.MemberInit(Expression.New(typeof(TDto)), bindings), param);

        return source.Select(selector);
    }

    public static IQueryable<T> ApplyPaging<T>(this IQueryable<T> source, ApiQuery q)
    {
        if (q.Skip.HasValue)
        {
            // Skip runs before Take, so Skip = 20 and Top = 10 return rows 21 to 30.
            source = source.Skip(q.Skip.Value);
        }

        if (q.Top.HasValue)
        {
            source = source.Take(q.Top.Value);
        }

        return source;
    }

    /// <summary>
    /// Returns an untyped query of dynamic objects, for example "Id, Name" becomes new (Id, Name).
    /// </summary>
    public static IQueryable ApplySelectAnonymous<TDto>(this IQueryable<TDto> source, string? selectCsv)
    {
        if (string.IsNullOrWhiteSpace(selectCsv))
        {
            return source;
        }

        string selectClause = $"new ({selectCsv})";

        return source.Select(selectClause);
    }

    public static IQueryable<TEntity> ApplyAllEntity<TEntity>(this IQueryable<TEntity> source, ApiQuery q, int maxExpandDepth = 3) where TEntity : class
    {
        // Filter and ordering run before expand; select and paging are left to ApplyAllDto.
        return source.ApplyFilterAndOrder(q).ApplyExpand(q, maxExpandDepth);
    }

    public static IQueryable<TDto> ApplyAllDto<TDto>(this IQueryable<TDto> source, ApiQuery q)
    {
        return source.ApplySelect(q).ApplyPaging(q);
    }

    /// <summary>
    /// Yields a path only if it has at most maxDepth segments and each segment names a public
    /// property whose type, or whose element type for a generic collection, is a concrete class
    /// other than string; any other path is dropped without error.
    /// </summary>
    private static IEnumerable<string> ValidateExpandPaths(Type root, IEnumerable<string> paths, int maxDepth)
    {
        foreach (string path in paths)
        {
            string[] parts = path.Split('.', StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length == 0 || parts.Length > maxDepth)
            {
                continue;
            }

            Type current = root;
            bool ok = true;

            foreach (string p in parts)
            {
                PropertyInfo? prop = current.GetProperty(p, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);

                if (prop == null)
                {
                    ok = false;
                    break;
                }

                Type t = prop.PropertyType;

                // A string counts as a scalar, and a non-generic collection has no known element
                // type and ends the path; ICollection<Entity> continues the walk with Entity.
                Type? candidate = (t != typeof(string)) && typeof(System.Collections.IEnumerable).IsAssignableFrom(t)
                    ? (t.IsGenericType ? t.GetGenericArguments()[0] : null)
                    : t;

                if (candidate == null || !IsEntityLike(candidate))
                {
                    ok = false;
                    break;
                }

                current = candidate;
            }

            if (ok)
            {
                // The segments are joined as they were requested, not in the properties' declared
                // casing.
                yield return string.Join('.', parts);
            }
        }
    }

    private static bool IsEntityLike(Type t) => t.IsClass && !t.IsAbstract && t != typeof(string) && !t.IsPrimitive && !t.IsEnum;
}
