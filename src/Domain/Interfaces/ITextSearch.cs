/*
 * Text search contract that pairs an optional name and title with a PostgreSQL tsvector search
 * column.
 */
using NpgsqlTypes;

namespace FenlaLin.Domain.Interfaces
{
    public interface ITextSearch
    {
        public string? Name { get; set; }

        public string? Title { get; set; }

        public NpgsqlTsVector SearchVector { get; set; }
    }
}
