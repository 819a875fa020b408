/*
 * Maps the CategoryLocator entity to the CategoryLocators table through EF Core. It sets up three
 * indexes that lead with SourceId and LinkingKeyId, restricted foreign keys to Source and Target,
 * a range check on Weight, and RowVersion as the concurrency token.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public class CategoryLocatorConfiguration : IEntityTypeConfiguration<CategoryLocator>
{
    public void Configure(EntityTypeBuilder<CategoryLocator> b)
    {
        b.ToTable("CategoryLocators");

        // Indexes (composite)
        b.HasIndex(x => new { x.SourceId, x.LinkingKeyId })
            .HasDatabaseName("IX_CategoryLocator_Type_LinkingKey");

        b.HasIndex(x => new { x.SourceId, x.LinkingKeyId, x.ProfessionId })
            .HasDatabaseName("IX_CategoryLocator_Type_LinkingKey_Profession");

        // Only one row may exist for each combination of source, target, link key and profession.
        // AreNullsDistinct is not set, so if any of these columns is nullable, rows holding a null
        // in it do not collide with each other.
        b.HasIndex(x => new { x.SourceId, x.TargetId, x.LinkingKeyId, x.ProfessionId })
            .IsUnique()
            .HasDatabaseName("UX_CategoryLocator_Type_Category_LinkKey_Profession");

        // FKs
        b.HasOne(x => x.Source)
            .WithMany()
            .HasForeignKey(x => x.SourceId)
            .HasConstraintName("FK_CategoryLocator_CategoryType")
            .HasPrincipalKey(x => x.Id)
            .OnDelete(DeleteBehavior.Restrict);

        // No inverse collection is named, so Category gets no navigation back to its locators.
        // Restrict makes deleting a referenced target fail until the locators that point at it are
        // removed.
        b.HasOne(x => x.Target)
            .WithMany()
            .HasForeignKey(x => x.TargetId)
            .HasConstraintName("FK_CategoryLocator_Category")
            .OnDelete(DeleteBehavior.Restrict);

        // Weight may be null or lie in the range 0 to 1. For example, 0.5 is accepted and 1.2 is
        // rejected by the database on insert or update.
        b.HasCheckConstraint("CK_CategoryLocator_Weight_0_1",
            "\"Weight\" IS NULL OR (\"Weight\" >= 0 AND \"Weight\" <= 1)");

        // Concurrency
        b.Property(x => x.RowVersion).IsRowVersion();
    }
}
