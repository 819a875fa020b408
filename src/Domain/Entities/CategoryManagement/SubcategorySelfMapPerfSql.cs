/*
 * The Up and Down SQL for SubcategorySelfMaps consist only of comments, so running either leaves
 * the database unchanged.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class SubcategorySelfMapPerfSql
    {
        public const string Up =
@"
-- No perf-only indexes for SubcategorySelfMaps; relational indexes are owned by EF migrations.
";

        public const string Down = "-- No-op; indexes are managed by EF migrations.";
    }
}
