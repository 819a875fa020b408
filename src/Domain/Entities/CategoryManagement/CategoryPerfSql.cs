/*
 * Paired SQL for Categories: Up installs extensions and adds search indexes, and Down drops those
 * indexes but leaves the extensions installed.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class CategoryPerfSql
    {
        /// <summary>
        /// IF NOT EXISTS lets Up run again without error. The trigram GIN indexes back similarity
        /// and LIKE searches, and ivfflat clusters Embedding into 100 lists.
        /// </summary>
        public const string Up = @"
DO $$ BEGIN
  CREATE EXTENSION IF NOT EXISTS postgis;
  CREATE EXTENSION IF NOT EXISTS pg_trgm;
  CREATE EXTENSION IF NOT EXISTS vector;
END $$;
CREATE INDEX IF NOT EXISTS ix_category_name_trgm ON ""Categories"" USING gin (""Name"" gin_trgm_ops);
CREATE INDEX IF NOT EXISTS ix_category_title_trgm ON ""Categories"" USING gin (""Title"" gin_trgm_ops);
CREATE INDEX IF NOT EXISTS ix_category_embedding_ivfflat ON ""Categories"" USING ivfflat (""Embedding"") WITH (lists = 100);

-- Spatial partial indexes for common IsActive + spatial filters


";
        public const string Down = @"
DROP INDEX IF EXISTS ix_category_name_trgm;
DROP INDEX IF EXISTS ix_category_title_trgm;
DROP INDEX IF EXISTS ix_category_embedding_ivfflat;
";
    }
}
