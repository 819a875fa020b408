/*
 * Models a tree of category types, each owning a set of Category rows, with an optional text
 * embedding and WGS84 geometry. An abstract base holds the fields shared by the entity, DTO, short
 * DTO and model. The entity adds pgvector and NetTopologySuite columns plus parent and child
 * navigations. The DTO carries the embedding as a string and exposes GeographyPoint and
 * GeographyPolygon values built from hidden lat/lon and WKT fields. The configuration stores
 * geometry in SRID 4326, builds GiST indexes over active rows, checks validity and containment,
 * and blocks deleting a parent that has children.
 */
#nullable enable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using NetTopologySuite.Geometries;
using Pgvector;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager.Enum;
using FenlaLin.Domain.Entities.Base;
using Microsoft.Spatial;
using FenlaLin.Infrastructure.Database.Extensions;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public abstract class CategoryTypeBase : MainBaseEntity<long>, IHasParentKey<long?>, IEmbeddableBase
{
    /// <summary>
    /// This fixed value is returned by every class derived from this base.
    /// </summary>
    public override int EntityKey => 20700;

    public string? Description { get; set; }
    public short OrderBy { get; set; }
    public long? ParentKey { get; set; }

    #region IHasThreeKeys

    /// <summary>
    /// Setting ParentKey through the interface writes the value to both ParentId and the public
    /// ParentKey. Setting either public property directly leaves the other unchanged.
    /// </summary>
    long? IHasParentKey<long?>.ParentKey
    {
        get => ParentId;
        set => ParentKey = ParentId = value;
    }

    public long? ParentId { get; set; }
    #endregion

    /// <summary>
    /// Content is computed from Title on each read and is not mapped to a column.
    /// </summary>
    [NotMapped]
    public string? Content => Title;
    public string? EmbeddingModel { get; set; }
    public DateTime? EmbeddingCreatedAt { get; set; }

}

public class CategoryType : CategoryTypeBase, ISelfReferencingEntity<CategoryType, long?>, IHasChildCollection<Category>, ISpatialEntity, IEmbeddable
{
    public Vector? Embedding { get; set; }
    public Point? GeoCentroid { get; set; }

    public Polygon? GeoBoundary { get; set; }

    public CategoryType? Parent { get; set; }

    /// <summary>
    /// Through the interface, Children means the owned Category rows, while the public Children
    /// property below holds child CategoryTypes.
    /// </summary>
    ICollection<Category> IHasChildCollection<Category>.Children
    {
        get => Categories;
        set => Categories = value;
    }

    public virtual ICollection<Category> Categories { get; set; } = new HashSet<Category>();

    public ICollection<CategoryType> Children { get; set; } = new List<CategoryType>();

}

/// <summary>
/// The lat/lon/WKT fields are hidden from JSON and data-contract serialization. They feed the
/// GeoCentroid and GeoBoundary getters through the ToGeoCentroid and ToGeoBoundary extensions.
/// </summary>
public class CategoryTypeDto : CategoryTypeBase, ISpatialDto, IEmbeddableDto
{
    public string? Embedding { get; set; }

    [IgnoreDataMember]
    [JsonIgnore]
    public double? GeoCentroidLat { get; set; }

    [IgnoreDataMember]
    [JsonIgnore]
    public double? GeoCentroidLon { get; set; }

    [IgnoreDataMember]
    [JsonIgnore]
    public string? GeoBoundaryWkt { get; set; }

    // Spatial mappings
    public GeographyPoint? GeoCentroid => this.ToGeoCentroid();
    public GeographyPolygon? GeoBoundary => this.ToGeoBoundary();

    // Navigation properties
    public CategoryTypeDto? Parent { get; set; }
    public ICollection<CategoryTypeDto> Children { get; set; } = new List<CategoryTypeDto>(); // List of child category types
}

public class CategoryTypeShortDto : CategoryTypeBase
{
}

public class CategoryTypeModel : CategoryTypeBase, IEmbeddableModel
{
    public PropertyTypeEnum PropertyType { get; set; }
    public Guid? PromptId { get; set; }
}

public class CategoryTypeConfiguration : IEntityTypeConfiguration<CategoryType>
{
    public void Configure(EntityTypeBuilder<CategoryType> b)
    {
        b.ToTable("CategoryTypes", t =>
        {
            // OrderBy is a short, so this check limits it to the range 0 through 32767.
            t.HasCheckConstraint("CK_CategoryType_OrderBy_NonNegative", "\"OrderBy\" >= 0");
        });

        // These columns are PostGIS geometry, not geography, in SRID 4326, so X is longitude and Y
        // is latitude, both in degrees.
        b.Property(x => x.GeoCentroid).HasColumnType("geometry(Point,4326)");
        b.Property(x => x.GeoBoundary).HasColumnType("geometry(Polygon,4326)");

        // GIST indexes with “active only” filter
        b.HasIndex(x => x.GeoCentroid).HasMethod("gist")
            .HasFilter("\"IsActive\" = TRUE").HasDatabaseName("IX_CategoryType_GeoCentroid_gist_active");

        // Inactive rows are left out of both GiST indexes. PostgreSQL uses these partial indexes
        // only for queries whose predicate implies IsActive = TRUE.
        b.HasIndex(x => x.GeoBoundary).HasMethod("gist")
            .HasFilter("\"IsActive\" = TRUE").HasDatabaseName("IX_CategoryType_GeoBoundary_gist_active");

        // Validity CHECK constraints (area categories)
        b.HasCheckConstraint("CK_CategoryType_GeoBoundary_Valid", "ST_IsValid(\"GeoBoundary\")");
        // The containment test applies only when both geometries are set. A centroid lying exactly
        // on the boundary fails, because ST_Contains excludes the boundary. The validity check
        // above lets a null boundary through, since ST_IsValid(NULL) is null.
        b.HasCheckConstraint("CK_CategoryType_Centroid_In_Boundary",
            "\"GeoBoundary\" IS NULL OR \"GeoCentroid\" IS NULL OR ST_Contains(\"GeoBoundary\",\"GeoCentroid\")");

        // Concurrency
        b.Property(x => x.RowVersion).IsRowVersion();

        // ObjectKey must be unique across all category types, whether active or not.
        b.HasIndex(x => x.ObjectKey).IsUnique().HasDatabaseName("IX_CategoryType_ObjectKey");
        // ParentKey gets a plain index, while the self-referencing foreign key below is on
        // ParentId.
        b.HasIndex(x => x.ParentKey).HasDatabaseName("IX_CategoryType_ParentKey");
        // Relationship configuration for self-referencing entity
        b.HasOne(b => b.Parent)
            .WithMany(b => b.Children)
            .HasForeignKey(b => b.ParentId)
            .HasConstraintName("FK_CategoryType_Parent")
            .HasPrincipalKey(b => b.Id)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
