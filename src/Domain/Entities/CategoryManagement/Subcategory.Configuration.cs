/*
 * Maps Subcategory onto the PostgreSQL table Subcategories through EF Core fluent configuration.
 * It adds lookup, ordering and uniqueness indexes on the slug, parent and type keys. It wires the
 * parent/child self-reference through ObjectKey and gives the JSON, full-text and PostGIS columns
 * their store types and GIN or GiST indexes. Check constraints in the database repeat the geometry
 * and slug rules, and RowVersion is set up for optimistic concurrency.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class SubcategoryConfiguration : IEntityTypeConfiguration<Subcategory>
    {
        public void Configure(EntityTypeBuilder<Subcategory> b)
        {
            b.ToTable("Subcategories");
            b.HasKey(k => k.Id);

            // ObjectKey is unique even though it isn't the PK
            b.HasIndex(x => x.ObjectKey).IsUnique().HasDatabaseName("IX_Subcategory_ObjectKey");
            // Supports fetching the children of a parent.
            b.HasIndex(x => x.ParentKey).HasDatabaseName("IX_Subcategory_ParentKey");
            // Covers listing active rows in display order, for example WHERE IsActive ORDER BY
            // OrderBy.
            b.HasIndex(x => new { x.IsActive, x.OrderBy }).HasDatabaseName("IX_Subcategory_IsActive_OrderBy");
            // Sibling slugs must be unique; PostgreSQL treats NULLs as distinct, so rows with a
            // null ParentKey are not constrained against each other here.
            b.HasIndex(x => new { x.ParentKey, x.Slug }).IsUnique().HasDatabaseName("UX_Subcategory_Parent_Slug");
            b.HasIndex(x => new { x.Slug, x.IsActive }).HasDatabaseName("IX_Subcategory_Slug_IsActive");


            b.HasIndex(x => x.SubcategoryTypeKey).HasDatabaseName("IX_Subcategory_SubcategoryTypeKey");
            // A slug is also unique per SubcategoryTypeKey, so two rows of the same type cannot
            // share a slug even under different parents.
            b.HasIndex(x => new { x.SubcategoryTypeKey, x.Slug })
             .IsUnique().HasDatabaseName("UX_Subcategory_Type_Slug");
            b.HasIndex(x => new { x.SubcategoryTypeKey, x.IsActive, x.OrderBy })
             .HasDatabaseName("IX_Subcategory_Type_IsActive_OrderBy");

            // Partial index that holds only rows where IsAction is true, keeping it small.
            b.HasIndex(x => x.IsAction)
             .HasFilter("\"IsAction\" = TRUE")
             .HasDatabaseName("IX_Subcategory_IsAction_true");

            // Restrict makes deleting a subcategory fail while any child still references it, so
            // children must be moved or deleted first.
            b.HasOne(x => x.Parent)
                .WithMany(x => x.Children)
                .HasForeignKey(x => x.ParentKey)
                .HasPrincipalKey(x => x.ObjectKey)  // principal is ObjectKey, not the PK
                .OnDelete(DeleteBehavior.Restrict)
                .HasConstraintName("FK_Subcategory_Parent");

            // Postgres JSONB columns
            b.Property(x => x.SlugMap).HasColumnType("jsonb");
            // ObjectStrongly is a string property, but it is stored as jsonb, so any value written
            // must be valid JSON.
            b.Property(x => x.Localization).HasColumnType("jsonb");
            b.Property(x => x.ObjectStrongly).HasColumnType("jsonb");
            b.Property(x => x.ObjectMeta).HasColumnType("jsonb");

            // GIN indexes for fast contains search
            b.HasIndex(x => x.ObjectMeta).HasMethod("gin").HasDatabaseName("IX_Subcategory_ObjectMeta_gin");
            // GIN indexes on jsonb serve containment and key-existence operators such as @> and ?.
            b.HasIndex(x => x.SlugMap).HasMethod("gin").HasDatabaseName("IX_Subcategory_SlugMap_gin");
            b.HasIndex(x => x.Localization).HasMethod("gin").HasDatabaseName("IX_Subcategory_Localization_gin");

            // GENERATED tsvector column
            b.Property(x => x.TextSearch)
             .HasColumnType("tsvector")
             .HasAnnotation("Npgsql:TsVectorConfig", "english")
             .HasAnnotation("Npgsql:TsVectorProperties", new[] { "Name", "Title", "Description" });

            // GIN index on tsvector
            b.HasIndex(x => x.TextSearch).HasMethod("gin").HasDatabaseName("IX_Subcategory_TextSearch_gin");

            // SRID 4326 is WGS 84 longitude/latitude; these mappings match the Column attributes
            // on SubcategoryBase.
            b.Property<NetTopologySuite.Geometries.Point>(nameof(Subcategory.GeoCentroid))
                .HasColumnType("geometry(Point,4326)");

            b.Property<NetTopologySuite.Geometries.Polygon>(nameof(Subcategory.GeoBoundary))
                .HasColumnType("geometry(Polygon,4326)");

            // Both GiST indexes are partial, so the planner uses them only when a query also
            // filters on IsActive = TRUE.
            b.HasIndex(nameof(Subcategory.GeoCentroid))
             .HasMethod("gist")
             .HasFilter("\"IsActive\" = TRUE")
             .HasDatabaseName("IX_Subcategory_GeoCentroid_gist_active");

            b.HasIndex(nameof(Subcategory.GeoBoundary))
             .HasMethod("gist")
             .HasFilter("\"IsActive\" = TRUE")
             .HasDatabaseName("IX_Subcategory_GeoBoundary_gist_active");

            b.ToTable(tb =>
            {
                // A NULL boundary passes, because a CHECK constraint only fails on false.
                tb.HasCheckConstraint("CK_Subcategory_GeoBoundary_Valid",
                    "ST_IsValid(\"GeoBoundary\")");

                // ST_Contains is false for a point lying exactly on the polygon's edge, so such a
                // centroid is rejected.
                tb.HasCheckConstraint("CK_Subcategory_Centroid_In_Boundary",
                    "\"GeoBoundary\" IS NULL OR \"GeoCentroid\" IS NULL OR ST_Contains(\"GeoBoundary\",\"GeoCentroid\")");


                // Same pattern as the Slug attribute: "city-hall-2" passes, while "City_Hall",
                // "a--b" and the empty string fail.
                tb.HasCheckConstraint("CK_Subcategory_Slug_KebabCase",
                    "\"Slug\" ~ '^[a-z0-9]+(?:-[a-z0-9]+)*$'");


            });

            // EF adds this value to UPDATE/DELETE WHERE clauses and raises a concurrency exception
            // when no row matches.
            b.Property<byte[]>(nameof(Subcategory.RowVersion)).IsRowVersion();
        }
    }
}
