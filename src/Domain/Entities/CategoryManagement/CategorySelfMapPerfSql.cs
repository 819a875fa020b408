/*
 * The Up and Down SQL for CategorySelfMaps are comments only, so neither one changes the database.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class CategorySelfMapPerfSql
    {
        public const string Up =
@"
-- No perf-only indexes for CategorySelfMaps; relational indexes are owned by EF migrations.
";

        public const string Down = "-- No-op; indexes are managed by EF migrations.";
    }
}
