/*
 * Paired SQL for CategoryTypes: Up installs the postgis, pg_trgm and vector extensions and creates
 * trigram and vector indexes, and Down drops only those three indexes.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    internal static class CategoryTypePerfSql
    {
        public const string Up = @"
DO $$ BEGIN
  CREATE EXTENSION IF NOT EXISTS postgis;
  CREATE EXTENSION IF NOT EXISTS pg_trgm;
  CREATE EXTENSION IF NOT EXISTS vector;
END $$;
CREATE INDEX IF NOT EXISTS ix_categorytype_name_trgm ON ""CategoryTypes"" USING gin (""Name"" gin_trgm_ops);
CREATE INDEX IF NOT EXISTS ix_categorytype_title_trgm ON ""CategoryTypes"" USING gin (""Title"" gin_trgm_ops);
CREATE INDEX IF NOT EXISTS ix_categorytype_embedding_ivfflat ON ""CategoryTypes"" USING ivfflat (""Embedding"" vector_l2_ops) WITH (lists = 100);

-- Spatial partial indexes for common IsActive + spatial filters

";

        public const string Down = @"
DROP INDEX IF EXISTS ix_categorytype_name_trgm;
DROP INDEX IF EXISTS ix_categorytype_title_trgm;
DROP INDEX IF EXISTS ix_categorytype_embedding_ivfflat;

";
    }
}
