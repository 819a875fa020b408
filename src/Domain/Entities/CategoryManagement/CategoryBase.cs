/*
 * Abstract base entity for category and type tables. Each row can point to a parent row through
 * ParentId and ParentKey, and carries localization, geo data and search fields. The metric and
 * metadata blobs are stored as jsonb and created empty the first time they are read. Slugs in
 * several languages live in the SlugMap JsonDocument, and LocalizedSlugs gives a dictionary view
 * of it. Content returns the inherited Title as the text for IEmbeddableBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.CategoryManagement;

/// <summary>
/// Base entity for category/type tables: self-parented, with localization and geo.
/// </summary>
public abstract class CategoryBase : MainBaseEntity<long>, IHasParentKey<long?>, IEmbeddableBase
{
    /// <summary>
    /// Every subclass reports this same key unless it overrides the property again.
    /// </summary>
    public override int EntityKey => 20701;

    /// <summary>
    /// The type is nullable, but Required makes validation reject a null value.
    /// </summary>
    [Required]
    public long? CategoryTypeId { get; set; }

    public long? ParentId { get; set; }
    public long? ParentKey { get; set; }

    public int? DescriptionLingoKey { get; set; }
    public string? Description { get; set; }
    public short OrderBy { get; set; }

    /* Geospatial */
    [Obsolete("Use GeoCentroid (geometry) instead")]
    public NpgsqlPoint? GeoLocation { get; set; }

    [Column(TypeName = "jsonb")]
    private ObjectStronglyMetric? _objectStronglyMetric;
    [Column(TypeName = "jsonb")]
    public ObjectStronglyMetric ObjectStrongly
    {
        // The first read assigns an empty metric to the backing field, so this getter never
        // returns null.
        get => _objectStronglyMetric ??= new();
        set => _objectStronglyMetric = value;
    }
    /* Payload/extra metadata (distinct from the metric blob) */
    [Column(TypeName = "jsonb")]
    private IDictionary<string, object?>? _objectMetadata;
    [Column(TypeName = "jsonb")]
    public IDictionary<string, object?> ObjectMeta
    {
        // Lazily creates an empty dictionary in the same way, so callers can add entries without a
        // null check.
        get => _objectMetadata ??= new Dictionary<string, object?>();
        set => _objectMetadata = value;
    }

    public int? Srid { set; get; }
    public NpgsqlTsVector? TextSearch { set; get; }

    /* Localized slug map:
       { "en-US": "slug", "fr-CA": "slug" } */
    public JsonDocument? SlugMap { set; get; }
    public JsonDocument? Localization { get; set; }
    public decimal? QuantityToParent { get; set; }
    [NotMapped]
    public Dictionary<string, string> LocalizedSlugs
    {
        get
        {
            // Returns a new dictionary on every read, so edits to it are not stored until the
            // whole dictionary is assigned back through the setter.
            if (SlugMap is null) return new Dictionary<string, string>();
            try
            {
                var root = SlugMap.RootElement;
                // Convert JsonDocument to Dictionary<string, string>
                var json = root.GetRawText();
                // {"en-US":"shoes"} yields one entry. {"en-US":1} or an array root throws
                // JsonException, and the catch below turns that into an empty result.
                return JsonSerializer.Deserialize<Dictionary<string, string>>(json) ?? new Dictionary<string, string>();
            }
            catch
            {
                return new Dictionary<string, string>();
            }
        }
        set
        {
            // Convert Dictionary<string, string> to JsonDocument for storage
            var json = JsonSerializer.Serialize(value);
            // Assigning null serializes to the JSON literal null. The getter then deserializes
            // that to null and falls back to an empty dictionary.
            SlugMap = JsonDocument.Parse(json);
        }
    }

    [NotMapped]
    public string Content => Title;
    public string? EmbeddingModel { get; set; }
    public DateTime? EmbeddingCreatedAt { get; set; }
    /* Default slug */
    [Required, MaxLength(255)]
    [RegularExpression("^[a-z0-9]+(?:-[a-z0-9]+)*$")]
    public string Slug { get; set; } = string.Empty;
}
