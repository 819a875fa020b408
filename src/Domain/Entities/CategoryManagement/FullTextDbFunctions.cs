/*
 * Declares CLR stubs for PostgreSQL full-text functions and registers three of them on the EF Core
 * model. LINQ calls to them then translate into to_tsvector, websearch_to_tsquery and ts_rank in
 * SQL. The stubs throw NotSupportedException when run in memory, so they only work inside a query
 * that EF translates.
 */
using Microsoft.EntityFrameworkCore;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public static class FullTextDbFunctions
{
    public static NpgsqlTsVector ToTsVector(string config, string document)
        => throw new NotSupportedException();

    public static NpgsqlTsQuery WebSearchToTsQuery(string config, string query)
        => throw new NotSupportedException();

    public static double TsRank(NpgsqlTsVector vector, NpgsqlTsQuery query)
        => throw new NotSupportedException();

    public static double TsRankCd(NpgsqlTsVector vector, NpgsqlTsQuery query)
        => throw new NotSupportedException();
}

public static class FullTextDbBuilder
{
    /// <summary>
    /// Call this on the ModelBuilder before any query uses the stubs. Each lambda only identifies
    /// the method to map, so the default! arguments are never evaluated.
    /// </summary>
    public static void HasFullTextDbFunctions(this ModelBuilder modelBuilder)
    {
        // Map EF functions to PostgreSQL
        modelBuilder.HasDbFunction(() => FullTextDbFunctions.ToTsVector(default!, default!)).HasName("to_tsvector");
        modelBuilder.HasDbFunction(() => FullTextDbFunctions.WebSearchToTsQuery(default!, default!)).HasName("websearch_to_tsquery");
        modelBuilder.HasDbFunction(() => FullTextDbFunctions.TsRank(default!, default!)).HasName("ts_rank");
    }
}
