/*
 * Columns shared by the Subcategory entity, its DTOs and its input model: tree keys, ordering,
 * slug and localisation JSON, embedding metadata, the generated text-search vector, and geometry.
 * ParentKey and ParentId are two names for one stored value.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Enum;


namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class SubcategoryBase : SubCategoryCoreBase, IHasParentKey<long?>, ISpatialEntity, IEmbeddableBase
    {
        [Key]
        public override long Id { get; set; }

        /// <summary>
        /// Alias of ParentId with no storage of its own, so setting either property changes both.
        /// </summary>
        public long? ParentKey { get { return ParentId; } set { ParentId = value; } }

        public long? ParentId { get; set; }

        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Display order, read together with IsActive by the composite index.
        /// </summary>
        public short OrderBy { get; set; }

        public string Description { get; set; }

        public int? Srid { get; set; }

        public double? QuantityToParent { get; set; }

        public bool IsAction { get; set; }

        public long? SubcategoryTypeKey { get; set; }

        // JSONB stored as string for delta storage
        public string? ObjectStrongly { get; set; }   // null -> delta

        // JSONB stored as string for delta storage
        public string? ObjectMeta { get; set; }       // null -> delta


        /// <summary>
        /// Embedding bookkeeping; nothing in this class sets these values.
        /// </summary>
        public DateTime? EmbeddingSyncedAt { get; set; }
        /// <summary>
        /// The private setter leaves the value to the database, which generates it from Name, Title
        /// and Description in English.
        /// </summary>
        public NpgsqlTsVector? TextSearch { get; private set; } // generated in DB
        public string? EmbeddingModel { get; set; }
        public DateTime? EmbeddingCreatedAt { get; set; }
        /// <summary>
        /// Exposes Title under the name Content and is not stored.
        /// </summary>
        [NotMapped] public string Content => Title;

        public NpgsqlPoint? GeoLocation { get; set; }
        [Column(TypeName = "geometry(Point,4326)")] public Point? GeoCentroid { get; set; }
        [Column(TypeName = "geometry(Polygon,4326)")] public Polygon? GeoBoundary { get; set; }

        /// <summary>
        /// The default empty string fails both [Required] and the pattern, so every row needs a
        /// real slug before validation or save.
        /// </summary>
        [MaxLength(255)]
        [RegularExpression("^[a-z0-9]+(?:-[a-z0-9]+)*$")]
        [Required]
        public string Slug { get; set; } = string.Empty;
        /// <summary>
        /// jsonb column with a GIN index, null when absent.
        /// </summary>
        public JsonDocument? SlugMap { get; set; }  // JSONB

        public JsonDocument? Localization { get; set; }  // JSONB


    }
}
