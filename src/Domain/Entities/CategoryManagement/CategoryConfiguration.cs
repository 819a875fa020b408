/*
 * Maps the Category entity onto a PostgreSQL "Categories" table through EF Core's fluent API. It
 * picks jsonb, tsvector and PostGIS geometry column types, adds GIN, GiST and B-tree indexes, and
 * declares check constraints that the database enforces on every insert and update. It also wires
 * Category's relationships: an optional self-referencing parent, an optional CategoryType, several
 * cascading child collections, and a many-to-many link to subcategories through the
 * SubcategoryLocator join table.
 */
using System;
using System.Linq;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.CategoryManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration&lt;Category&gt; means Configure receives a builder
    /// already scoped to the Category entity.
    /// </summary>
    public class CategoryConfiguration : IEntityTypeConfiguration<Category>
    {
        /// <summary>
        /// Check-constraint and filter SQL below are raw strings, so column names stay
        /// double-quoted; PostgreSQL folds unquoted identifiers to lowercase, so "OrderBy" written
        /// without quotes would not match the column.
        /// </summary>
        public void Configure(EntityTypeBuilder<Category> b)
        {
            // Table & checks
            b.ToTable("Categories", t => t.HasCheckConstraint("CK_Category_OrderBy_NonNegative", "\"OrderBy\" >= 0"));

            // Vector -> string conversion for pgvector
            var vectorConv = new ValueConverter<float[], string>(
                v => $"{{{string.Join(",", v)}}}",  // model -> db ({...})
                v => string.IsNullOrEmpty(v)
                        ? Array.Empty<float>()
                        : v.Trim('{', '}').Split(',', StringSplitOptions.RemoveEmptyEntries)
                           .Select(float.Parse)
                           .ToArray());

            // DB columns
            b.Property(x => x.TextSearch).HasColumnType("tsvector").HasAnnotation("Npgsql:TsVectorConfig", "english").HasAnnotation("Npgsql:TsVectorProperties", new[] { "Name", "Title", "Description" });
            // jsonb keeps SlugMap and Localization in a binary, key-searchable form, which lets
            // the GIN indexes below serve operators such as @> and ? on these columns.
            b.Property(x => x.SlugMap).HasColumnType("jsonb");
            b.Property(x => x.Localization).HasColumnType("jsonb");

            // Indexes
            b.HasIndex(x => x.SlugMap).HasMethod("gin").HasDatabaseName("IX_Category_SlugMap_gin");
            b.HasIndex(x => x.Localization).HasMethod("gin").HasDatabaseName("IX_Category_Localization_gin");
            // A GIN index on the tsvector column lets @@ full-text matches avoid a sequential
            // scan.
            b.HasIndex(x => x.TextSearch).HasMethod("gin").HasDatabaseName("IX_Category_TextSearch_gin");

            // ObjectStronglyMetric JSONB serialization
            b.Property(x => x.ObjectStrongly)
                .HasColumnType("jsonb");

            // ObjectMeta as JSONB
            b.Property(x => x.ObjectMeta)
                .HasColumnType("jsonb");


            // GeoCentroid → Point(4326)
            b.Property(x => x.GeoCentroid)
                .HasColumnType("geometry(Point,4326)");



            // GeoBoundary → Polygon(4326)
            b.Property(x => x.GeoBoundary)
                .HasColumnType("geometry(Polygon,4326)");



            // Indexes: GiST on active rows
            b.HasIndex(x => EF.Property<Point>(x, "GeoCentroid"))
                .HasMethod("gist")
                .HasFilter("\"IsActive\" = TRUE")
                .HasDatabaseName("IX_Category_GeoCentroid_gist_active");

            // Both GiST indexes are partial, so only rows with IsActive TRUE are indexed. The
            // planner can use them only when a spatial query also filters on IsActive = TRUE.
            b.HasIndex(x => EF.Property<Polygon>(x, "GeoBoundary"))
                .HasMethod("gist")
                .HasFilter("\"IsActive\" = TRUE")
                .HasDatabaseName("IX_Category_GeoBoundary_gist_active");

            // ObjectMeta gets a GIN index, while the ObjectStrongly jsonb column above has none.
            b.HasIndex(x => x.ObjectMeta).HasMethod("gin").HasDatabaseName("IX_Category_ObjectMeta_gin");

            // Checks (support functions exist in your DB)
            b.HasCheckConstraint("CK_Category_GeoBoundary_Valid", "ST_IsValid(\"GeoBoundary\")");
            // Passes whenever either geometry is NULL; otherwise ST_Contains needs the point in
            // the polygon's interior. For a boundary square from (0,0) to (10,10), a centroid at
            // (5,5) is accepted, while (10,5) on the edge or (12,5) outside fails the write. A
            // NULL boundary also passes the validity check above, because a CHECK yielding NULL
            // counts as satisfied.
            b.HasCheckConstraint("CK_Category_Centroid_In_Boundary",
                "\"GeoBoundary\" IS NULL OR \"GeoCentroid\" IS NULL OR ST_Contains(\"GeoBoundary\",\"GeoCentroid\")");



            // Kebab-case check
            b.HasCheckConstraint("CK_Category_Slug_KebabCase", @"""Slug"" ~ '^[a-z0-9]+(?:-[a-z0-9]+)*$'");

            // Concurrency
            b.Property(x => x.RowVersion).IsRowVersion();

            // Ensure one ObjectKey belongs to only one Category
            b.HasIndex(x => x.ObjectKey)
                .IsUnique()
                .HasDatabaseName("IX_Category_ObjectKey");

            // (Slug, IsActive) index for fast resolves
            b.HasIndex(x => new { x.Slug, x.IsActive })
                .HasDatabaseName("IX_Category_Slug_IsActive");

            // Important indexes
            b.HasIndex(x => x.ParentId)
              .HasDatabaseName("IX_Category_ParentId");

            // Slug uniqueness is split in two because PostgreSQL treats NULLs as distinct in
            // unique indexes. On its own, (CategoryTypeId, Slug) would let two untyped categories
            // share a slug, so a unique index filtered on CategoryTypeId IS NULL covers that case.
            // Slugs must also pass the kebab-case check: "shoe-repair" is accepted, "Shoe-Repair",
            // "shoe_repair" and "shoe--repair" are rejected.
            b.HasIndex(x => x.CategoryTypeId)
              .HasDatabaseName("IX_Category_CategoryTypeId");

            // Hot-path listing (sort by OrderBy automatically)
            b.HasIndex(x => new { x.CategoryTypeId, x.IsActive, x.OrderBy })
              .HasDatabaseName("IX_Category_Type_IsActive_OrderBy");

            // Global pretty URL uniqueness (within a type)
            b.HasIndex(x => new { x.CategoryTypeId, x.Slug })
             .IsUnique()
             .HasDatabaseName("UX_Category_Type_Slug");

            // Slug uniqueness among categories without a type
            b.HasIndex(x => x.Slug)
             .IsUnique()
             .HasFilter("\"CategoryTypeId\" IS NULL")
             .HasDatabaseName("UX_Category_NoType_Slug");

            // DB-level: prevent self-parent
            b.HasCheckConstraint("CK_Category_NotSelfParent", "\"ParentId\" IS NULL OR \"ParentId\" <> \"Id\"");

            // Self-referencing one-to-many: Category -> Children
            b.HasOne(c => c.Parent)
                .WithMany(c => c.Children)
                .HasForeignKey(c => c.ParentId)
                .IsRequired(false); // optional

            // CategoryType relationship
            b.HasOne(x => x.CategoryType)
                .WithMany(ct => ct.Categories)
                .HasForeignKey(x => x.CategoryTypeId)
                .HasPrincipalKey(ct => ct.Id)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_Category_CategoryType")
                .IsRequired(false); // optional

            // CategoryLocators relationship
            b.HasMany(c => c.CategoryLocators)
                .WithOne(cl => cl.Target)
                .HasForeignKey(cl => cl.TargetId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_CategoryLocator_Category");

            // UserDialCategories relationship
            b.HasMany(c => c.UserDialCategories)
                .WithOne(udc => udc.Category)
                .HasForeignKey(udc => udc.CategoryId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_UserDialCategory_Category");

            // Category to SubcategoryLocator
            b.HasMany(c => c.SubcategoryLocators)
                .WithOne(sl => sl.Source)
                .HasForeignKey(sl => sl.SourceId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_SubcategoryLocator_Category");

            // Category to ServiceHours
            b.HasMany(c => c.ServiceHours)
                .WithOne(h => h.Category)
                .HasForeignKey(h => h.CategoryId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_ServiceHour_Category")
                .IsRequired(false);

            // Category to WorkingShifts
            b.HasMany(c => c.WorkingShifts)
                .WithOne(w => w.Category)
                .HasForeignKey(w => w.CategoryId)
                .OnDelete(DeleteBehavior.Cascade)
                .HasConstraintName("FK_WorkingShift_Category")
                .IsRequired(false);

            // Category to Subcategory (n-n)
            b.HasMany(c => c.Subcategories)
                .WithMany(c => c.Categories)
                .UsingEntity<SubcategoryLocator>(
                    j => j.HasOne(sl => sl.Target)
                        .WithMany(c => c.SubcategoryLocators)
                        .HasForeignKey(sl => sl.TargetId)
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_SubcategoryLocator_Subcategory"),
                    j => j.HasOne(sl => sl.Source)
                        .WithMany(s => s.SubcategoryLocators)
                        .HasForeignKey(sl => sl.SourceId)
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_SubcategoryLocator_Category"),
                    j =>
                    {
                        // The two HasOne calls above make each row join a Category (SourceId) to a
                        // Subcategory (TargetId). Both sides cascade, so deleting either end
                        // removes its link rows.
                        j.ToTable("SubcategoryLocators");

                        // Serves lookups of one category's links by linking key; the next index
                        // adds ProfessionId.
                        j.HasIndex(x => new { x.SourceId, x.LinkingKeyId })
                         .HasDatabaseName("IX_SubcategoryLocator_Category_LinkingKey");

                        // LinkingKeyId and ProfessionId are nullable, so the unique guard below
                        // blocks a duplicate edge only when both are non-null.
                        j.HasIndex(x => new { x.SourceId, x.LinkingKeyId, x.ProfessionId })
                         .HasDatabaseName("IX_SubcategoryLocator_Category_LinkingKey_Profession");

                        // uniqueness guard for same edge & rule (incl. Profession)
                        j.HasIndex(x => new { x.SourceId, x.TargetId, x.LinkingKeyId, x.ProfessionId })
                         .IsUnique()
                         .HasDatabaseName("UX_SubcategoryLocator_Category_Subcategory_Key_Profession");
                    });





        }
    }
}
