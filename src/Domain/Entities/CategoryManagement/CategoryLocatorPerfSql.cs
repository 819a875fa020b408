/*
 * Up and Down SQL for CategoryLocators: Up runs an empty anonymous block and Down holds only a
 * comment.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class CategoryLocatorPerfSql
    {
        public const string Up = @"
DO $$ BEGIN
  -- No perf-only indexes for CategoryLocators; all relational indexes are owned by EF migrations.
END $$;";
        public const string Down = "-- No-op; indexes are managed by EF migrations.";
    }
}
