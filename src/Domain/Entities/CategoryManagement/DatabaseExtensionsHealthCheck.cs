/*
 * Verifies that the connected PostgreSQL database has the postgis, pg_trgm, vector and timescaledb
 * extensions, plus mobilitydb when requested. It reads pg_extension once and throws
 * InvalidOperationException for the first missing extension.
 */
using Microsoft.EntityFrameworkCore;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public static class DatabaseExtensionsHealthCheck
{
    public static async Task VerifyRequiredExtensionsAsync(DbContext db, 
        bool requireMobility = false, CancellationToken ct = default)
    {
        // We cannot run "CREATE EXTENSION" here (needs superuser). We verify they exist and fail fast if missing.
        var names = await db.Database.SqlQueryRaw<string>(
            "SELECT extname FROM pg_extension WHERE extname IN ('postgis','pg_trgm','vector','timescaledb', 'mobilitydb');")
            .ToListAsync(ct);

        // This checks the list from the single query, using exact, case-sensitive string matching.
        void required(string ext)
        {
            if (!names.Contains(ext))
                throw new InvalidOperationException($"Database missing required extension: {ext}");
        }

        required("postgis");
        required("pg_trgm");
        required("vector");                 // pgvector
        required("timescaledb");
        // The query always fetches mobilitydb, but it is enforced only when the caller asks for
        // it.
        if (requireMobility)
            required("mobilitydb");
    }
}
