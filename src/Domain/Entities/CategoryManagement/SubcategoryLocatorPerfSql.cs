/*
 * Up and Down SQL for SubcategoryLocators: Up runs an empty anonymous block and Down is only a
 * comment, so neither changes the schema.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class SubcategoryLocatorPerfSql
    {
        public const string Up = @"
DO $$ BEGIN
  -- No perf-only indexes for SubcategoryLocators; all relational indexes are owned by EF migrations.
END $$;";
        public const string Down = "-- No-op; indexes are managed by EF migrations.";
    }
}
