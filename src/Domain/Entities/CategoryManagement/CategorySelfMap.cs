/*
 * Defines a directed, weighted link from one Category (Source) to another (Target), optionally
 * tied to a third Category, a linking key, a profession and a time window. A shared base holds the
 * scalar columns. The entity adds Category navigations, the DTO replaces them with
 * CategoryShortDto, and the short DTO and the model add nothing. The configuration maps the entity
 * to CategorySelfMaps, pairs each navigation with its inverse collection on Category, and enforces
 * uniqueness, time order, no self-edges and a weight range in the database.
 */
#nullable enable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public class CategorySelfMapBase : BaseEntity<long>, IHasSourceTarget<long?, long?> , IHasSourceKey<long?>, IHasTargetKey<long?>, IMapLink
{
    public long? SourceId { get; set; }

    public long? TargetId { get; set; }

    /// <summary>
    /// This is a third, optional Category reference, separate from Source and Target. It maps to
    /// the CategorySelfMaps collection on Category.
    /// </summary>
    public long? CategoryId { get; set; }

    public int? LinkingKeyId { get; set; }

    public long? ProfessionId { get; set; }
    public MapRule? Rule { get; set; }
    public double? Weight { get; set; }
    public string? Reason { get; set; }
    public DateTimeOffset? Start { get; set; }       // Enables temporal edges
    public DateTimeOffset? End { get; set; }         // NULL = still active

    /// <summary>
    /// This get-only auto-property has no initializer and no constructor sets it here, so it
    /// returns 0.
    /// </summary>
    public override int EntityKey { get; }
}

/// <summary>
/// This is the persisted shape. Each ForeignKey attribute pairs a navigation with its key, matching
/// the HasForeignKey calls in the configuration.
/// </summary>
public class CategorySelfMap : CategorySelfMapBase, IHasSourceTargetRelation<Category, Category>
{
    [CommentAttribute("Source represents " + nameof(Category))]
    [ForeignKey(nameof(SourceId))]
    public Category? Source { get; set; }

    [CommentAttribute("Target represents " + nameof(Category))]
    [ForeignKey(nameof(TargetId))]
    public Category? Target { get; set; }

    [ForeignKey(nameof(CategoryId))]
    public Category? Category { get; set; }
}

/// <summary>
/// This is the transfer shape: it has the same scalar columns, but its navigations are
/// CategoryShortDto, so no Category entity graph is carried.
/// </summary>
public class CategorySelfMapDto : CategorySelfMapBase
{
    [CommentAttribute("Source represents " + nameof(Category))]
    public CategoryShortDto? Source { get; set; }

    [CommentAttribute("Target represents " + nameof(Category))]
    public CategoryShortDto? Target { get; set; }
    public CategoryShortDto? Category { get; set; }
}

public class CategorySelfMapShortDto : CategorySelfMapBase
{ }

public class CategorySelfMapModel : CategorySelfMapBase
{ }

public class CategorySelfMapConfiguration : IEntityTypeConfiguration<CategorySelfMap>
{
    public void Configure(EntityTypeBuilder<CategorySelfMap> b)
    {
        // The unique index below treats NULLs as equal (AreNullsDistinct(false)). So an edge with
        // source 1, target 2, null linking key and null profession can exist only once.
        b.ToTable("CategorySelfMaps");

        // Unique per neighbor/link/profession
        b.HasIndex(x => new { x.SourceId, x.TargetId, x.LinkingKeyId, x.ProfessionId })
         .IsUnique()
         .AreNullsDistinct(false)
         .HasDatabaseName("UX_CategorySelfMap_Source_Target_LinkingKey_Profession");

        // This index serves lookups of active edges leaving a category. The next index covers
        // edges arriving at a category.
        b.HasIndex(x => new { x.SourceId, x.IsActive })
         .HasDatabaseName("IX_CategorySelfMap_Source_IsActive");

        b.HasIndex(x => new { x.TargetId, x.IsActive })
         .HasDatabaseName("IX_CategorySelfMap_Target_IsActive");

        // Relations
        b.HasOne(x => x.Source)
         .WithMany(c => c.SourceMaps)
         .HasForeignKey(x => x.SourceId)
         .HasConstraintName("FK_CategorySelfMap_Source")
         .OnDelete(DeleteBehavior.Restrict);

        // Source and Target both point at Category, so each relationship names its own inverse
        // collection (SourceMaps, TargetMaps) to keep the two relationships apart.
        b.HasOne(x => x.Target)
         .WithMany(c => c.TargetMaps) // reverse nav
         .HasForeignKey(x => x.TargetId)
         .HasConstraintName("FK_CategorySelfMap_Target")
         .OnDelete(DeleteBehavior.Restrict);

        // With Restrict on all three keys, a Category cannot be deleted while any self-map
        // references it in any role.
        b.HasOne(x => x.Category)
         .WithMany(c => c.CategorySelfMaps)
         .HasForeignKey(x => x.CategoryId)
         .HasConstraintName("FK_CategorySelfMap_Category")
         .OnDelete(DeleteBehavior.Restrict);

        // Checks
        b.HasCheckConstraint("CK_CategorySelfMap_Time",
            "\"Start\" IS NULL OR \"End\" IS NULL OR \"Start\" <= \"End\"");

        // This rejects an edge such as 5 to 5. If either id is null, the comparison yields null,
        // and a CHECK constraint treats that as passing.
        b.HasCheckConstraint("CK_CategorySelfMap_NoSelf",
            "\"SourceId\" <> \"TargetId\""); // prevent trivial self-edges

        // This uses the same 0 to 1 weight range as the locator table.
        b.HasCheckConstraint("CK_CategorySelfMap_Weight_0_1",
            "\"Weight\" IS NULL OR (\"Weight\" >= 0 AND \"Weight\" <= 1)");

        // Concurrency
        b.Property(x => x.RowVersion).IsRowVersion();
    }
}
