/*
 * Configures the UserDialCategories table so that each row targets exactly one category or one
 * subcategory, at most once per user, with an optional time window and an optimistic concurrency
 * token.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public sealed class UserDialCategoryConfiguration : IEntityTypeConfiguration<UserDialCategory>
    {
        public void Configure(EntityTypeBuilder<UserDialCategory> b)
        {
            b.ToTable("UserDialCategories");

            // The filter leaves out rows whose CategoryId is null, so uniqueness applies only to
            // category rows.
            b.HasIndex(x => new { x.UserId, x.CategoryId })
             .IsUnique()
             .HasFilter("\"CategoryId\" IS NOT NULL")
             .HasDatabaseName("UX_UserDialCategory_User_Category");

            b.HasIndex(x => new { x.UserId, x.SubcategoryId })
             .IsUnique()
             .HasFilter("\"SubcategoryId\" IS NOT NULL")
             .HasDatabaseName("UX_UserDialCategory_User_Subcategory");

            b.HasIndex(x => new { x.UserId, x.IsActive })
             .HasDatabaseName("IX_UserDialCategory_User_IsActive");

            b.HasIndex(x => new { x.UserId, x.Pinned, x.DisplayOrder })
             .HasDatabaseName("IX_UserDialCategory_User_Pinned_Display");

            // Each CASE adds 1 for an id that is set, so the sum is 1 only when there is one
            // target; both null gives 0, both set gives 2, and the row is rejected in either case.
            b.HasCheckConstraint(
                "CK_UserDialCategory_ExactlyOneTarget",
                "(CASE WHEN \"CategoryId\" IS NOT NULL THEN 1 ELSE 0 END + CASE WHEN \"SubcategoryId\" IS NOT NULL THEN 1 ELSE 0 END) = 1"
            );

            b.HasCheckConstraint(
                "CK_UserDialCategory_Time",
                "\"Start\" IS NULL OR \"End\" IS NULL OR \"Start\" <= \"End\""
            );

            // On update, EF checks the stored version and throws a concurrency exception if
            // another write changed the row first.
            b.Property(x => x.RowVersion).IsRowVersion();
        }
    }
}
