using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace FenlaLin.Infrastructure.Database.Sql
{
    /// <summary>
    /// Custom database functions for PostgreSQL with PostGIS extension.
    /// </summary>
    public static class PostgisDbFunctions
    {
        /// <summary>
        /// Represents PostGIS ST_AsText function.
        /// </summary>
        [DbFunction("ST_AsText", IsBuiltIn = true)]
        public static string ST_AsText(Geometry geometry)
        {
            // Never executed in memory: EF Core translates calls inside queries to the built-in
            // ST_AsText, and a direct call throws.
            throw new NotSupportedException();
        }
    }
}
