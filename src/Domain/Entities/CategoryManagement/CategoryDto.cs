/*
 * Serialized view of a category that mirrors the Category entity but holds short DTOs for related
 * rows and carries the embedding as a string. Spatial data arrives as hidden latitude, longitude
 * and WKT fields, which the read-only GeoCentroid and GeoBoundary getters turn into
 * Microsoft.Spatial geography values through the ToGeoCentroid and ToGeoBoundary extensions. As on
 * the entity, each child collection is also reachable through an explicit
 * IHasChildCollection<T>.Children, so generic code can handle entity and DTO the same way.
 */
#nullable enable

using Microsoft.Spatial;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Infrastructure.Database.Extensions;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class CategoryDto : CategoryBase,
        IHasChildCollection<SubcategoryShortDto>,
        IHasChildCollection<CategoryLocatorShortDto>,
        IHasChildCollection<UserDialCategoryShortDto>,
        IHasChildCollection<SubcategoryLocatorShortDto>,
        IHasChildCollection<CategorySelfMapShortDto>,
        IHasChildCollection<ServiceHourShortDto>,
        IHasChildCollection<WorkingShiftShortDto>,
        ISpatialDto,
        IEmbeddableDto,
        IEmbeddableBase
    {
        /// <summary>
        /// Embedding held as a string rather than the entity's Vector type.
        /// </summary>
        public string? Embedding { get; set; }

        /// <summary>
        /// Raw coordinate fields are excluded from both data-contract and JSON serialization, so
        /// clients only see the geography values built from them.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public double? GeoCentroidLat { get; set; }

        [IgnoreDataMember]
        [JsonIgnore]
        public double? GeoCentroidLon { get; set; }

        /// <summary>
        /// Boundary as WKT text, the source that ToGeoBoundary reads to build GeoBoundary.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public string? GeoBoundaryWkt { get; set; }

        /// <summary>
        /// Built again on every read by ToGeoCentroid from the hidden latitude and longitude; it
        /// has no setter, so a deserializer cannot fill it.
        /// </summary>
        public GeographyPoint? GeoCentroid
        {
            get => this.ToGeoCentroid();
        }

        /// <summary>
        /// Built again on every read by ToGeoBoundary from GeoBoundaryWkt; like GeoCentroid it
        /// cannot be set directly.
        /// </summary>
        public GeographyPolygon? GeoBoundary
        {
            get => this.ToGeoBoundary();
        }
        public CategoryShortDto? Parent { get; set; }

        /// <summary>
        /// Same rule as on the entity, but this property has no NotMapped or ignore attribute, so
        /// it is serialized as a computed value; an empty or null Children list makes it true.
        /// </summary>
        public bool IsLeaf => Children == null || Children.Count == 0;

        public CategoryTypeShortDto? CategoryTypeShortDto { get; set; }
        /// <summary>
        /// Nested children use CategoryShortDto, which carries only base fields and no further
        /// Children, so a serialized tree stops one level down.
        /// </summary>
        public ICollection<CategoryShortDto> Children { get; set; } = new List<CategoryShortDto>();
        public virtual ICollection<SubcategoryShortDto> Subcategories { get; set; } = new HashSet<SubcategoryShortDto>();
        public ICollection<CategoryLocatorShortDto> CategoryLocators { get; set; } = new HashSet<CategoryLocatorShortDto>();
        public ICollection<UserDialCategoryShortDto> UserDialCategories { get; set; } = new HashSet<UserDialCategoryShortDto>();
        public ICollection<SubcategoryLocatorShortDto> SubcategoryLocators { get; set; } = new HashSet<SubcategoryLocatorShortDto>();
        public ICollection<CategorySelfMapShortDto> SourceMaps { get; set; } = new HashSet<CategorySelfMapShortDto>();
        public ICollection<CategorySelfMapShortDto> TargetMaps { get; set; } = new HashSet<CategorySelfMapShortDto>();

        // Category -> CategorySelfMap -> Category (dual collection navigation via same entity).
        public ICollection<CategorySelfMapShortDto> CategorySelfMaps { get; set; } = new HashSet<CategorySelfMapShortDto>();

        public ICollection<ServiceHourShortDto> ServiceHours { get; set; } = new HashSet<ServiceHourShortDto>();

        public ICollection<WorkingShiftShortDto> WorkingShifts { get; set; } = new HashSet<WorkingShiftShortDto>();

        /// <summary>
        /// Each explicit Children implementation forwards to the named property, so setting it
        /// through the interface replaces that collection.
        /// </summary>
        ICollection<SubcategoryShortDto> IHasChildCollection<SubcategoryShortDto>.Children
        {
            get => Subcategories;
            set => Subcategories = value;
        }

        ICollection<CategoryLocatorShortDto> IHasChildCollection<CategoryLocatorShortDto>.Children
        {
            get => CategoryLocators;
            set => CategoryLocators = value;
        }

        ICollection<UserDialCategoryShortDto> IHasChildCollection<UserDialCategoryShortDto>.Children
        {
            get => UserDialCategories;
            set => UserDialCategories = value;
        }

        ICollection<SubcategoryLocatorShortDto> IHasChildCollection<SubcategoryLocatorShortDto>.Children
        {
            get => SubcategoryLocators;
            set => SubcategoryLocators = value;
        }

        ICollection<CategorySelfMapShortDto> IHasChildCollection<CategorySelfMapShortDto>.Children
        {
            get => CategorySelfMaps;
            set => CategorySelfMaps = value;
        }

        ICollection<ServiceHourShortDto> IHasChildCollection<ServiceHourShortDto>.Children
        {
            get => ServiceHours;
            set => ServiceHours = value;
        }

        ICollection<WorkingShiftShortDto> IHasChildCollection<WorkingShiftShortDto>.Children
        {
            get => WorkingShifts;
            set => WorkingShifts = value;
        }

        public CategoryDto() { }
    }
}
