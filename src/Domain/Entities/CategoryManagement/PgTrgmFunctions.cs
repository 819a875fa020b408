using Microsoft.EntityFrameworkCore;
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>Mock-функции: удобно использовать в .Where/.OrderBy — в рантайме реальный SQL.</summary>
    public static class PgTrgmFunctions
    {
        /// <summary>
        /// Translated by EF Core to PostgreSQL pg_trgm similarity(). It works only inside queries,
        /// and a direct call throws.
        /// </summary>
        [DbFunction("similarity", IsBuiltIn = true)]
        public static double Similarity(string a, string b)
            => throw new NotSupportedException(); // используется только в дереве выражений
    }
}
