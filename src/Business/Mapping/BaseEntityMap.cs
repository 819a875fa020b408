/*
 * Shared EF Core configuration for BaseEntity types. It makes Id the key and fixes the column
 * names of the common timestamp and state columns.
 */
using FenlaLin.Domain.Entities.Base;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenlaLin.Business.Mapping
{
    public class BaseEntityMap<T> : IEntityTypeConfiguration<T>
        where T : BaseEntity
    {
        private Action _tableColumns;
        public Action TableColumns
        {
            get { return _tableColumns; }
            set { _tableColumns = value; }
        }

        public virtual void Configure(EntityTypeBuilder<T> builder)
        {
            builder.HasKey(p => p.Id);
            builder.Property(p => p.Id).HasColumnName("Id");
            // The optional TableColumns callback runs after the key setup and before the common
            // columns. It takes no builder, so any column setup must be captured by the callback
            // itself.
            if (_tableColumns is not null)
            {
                TableColumns();
            }

            builder.Property(p => p.CreatedOn).HasColumnName("CreatedOn");
            builder.Property(p => p.ModifiedOn).HasColumnName("ModifiedOn");
            builder.Property(p => p.IsActive).HasColumnName("IsActive");
            builder.Property(p => p.Deleted).HasColumnName("Deleted");
        }
    }
}
