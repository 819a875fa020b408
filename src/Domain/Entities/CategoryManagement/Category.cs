/*
 * Persisted category that forms a tree through Parent and Children and owns several related
 * collections, each exposed both as a named property and through an explicit
 * IHasChildCollection<T>.Children, so generic code can reach any of them by element type alone. It
 * also stores a vector embedding and two spatial columns in spatial reference 4326.
 */
using Pgvector;
using System.Collections.Generic;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class Category : CategoryBase
        , ISelfReferencingEntity<Category, long?>,
        IHasChildCollection<Subcategory>,
        IHasChildCollection<CategoryLocator>,
        IHasChildCollection<UserDialCategory>,
        IHasChildCollection<SubcategoryLocator>,
        IHasChildCollection<CategorySelfMap>,
        IHasChildCollection<ServiceHour>,
        IHasChildCollection<WorkingShift>,
        ISpatialEntity,
        IEmbeddable,
        IEmbeddableBase
    {
        /// <summary>
        /// Pgvector column holding the category's embedding, supplied through IEmbeddable.
        /// </summary>
        public Vector Embedding { get; set; }

        public Category()
        {
        }

        /// <summary>
        /// Direct sub-categories whose Parent points back here; unlike the other collections this
        /// one is a List, so duplicates are not rejected.
        /// </summary>
        public ICollection<Category> Children { get; set; } = new List<Category>();
        public virtual ICollection<Subcategory> Subcategories { get; set; } = new HashSet<Subcategory>();
        public ICollection<CategoryLocator> CategoryLocators { get; set; } = new HashSet<CategoryLocator>();
        public ICollection<UserDialCategory> UserDialCategories { get; set; } = new HashSet<UserDialCategory>();
        public ICollection<SubcategoryLocator> SubcategoryLocators { get; set; } = new HashSet<SubcategoryLocator>();

        /// <summary>
        /// Parent navigation tied to the ParentId key; a null Parent marks a root of the tree.
        /// </summary>
        [ForeignKey("ParentId")]
        public Category Parent { get; set; }

        /// <summary>
        /// Computed and not stored; because Children starts as an empty list, a category whose
        /// children were never loaded also reads as a leaf.
        /// </summary>
        [NotMapped] public bool IsLeaf => Children == null || Children.Count == 0;

        [ForeignKey("CategoryTypeId")]
        public CategoryType CategoryType { get; set; }

        /// <summary>
        /// Each explicit Children implementation reads and writes the matching named property, so
        /// assigning through the interface replaces that named collection.
        /// </summary>
        ICollection<Subcategory> IHasChildCollection<Subcategory>.Children
        {
            get => Subcategories;
            set => Subcategories = value;
        }

        ICollection<CategoryLocator> IHasChildCollection<CategoryLocator>.Children
        {
            get => CategoryLocators;
            set => CategoryLocators = value;
        }

        ICollection<UserDialCategory> IHasChildCollection<UserDialCategory>.Children
        {
            get => UserDialCategories;
            set => UserDialCategories = value;
        }

        ICollection<SubcategoryLocator> IHasChildCollection<SubcategoryLocator>.Children
        {
            get => SubcategoryLocators;
            set => SubcategoryLocators = value;
        }

        /// <summary>
        /// The two CategorySelfMap collections seen from either end of a mapping between
        /// categories.
        /// </summary>
        public ICollection<CategorySelfMap> SourceMaps { get; set; } = new HashSet<CategorySelfMap>();
        public ICollection<CategorySelfMap> TargetMaps { get; set; } = new HashSet<CategorySelfMap>();

        // Category -> CategorySelfMap -> Category (dual collection navigation via same entity).
        public ICollection<CategorySelfMap> CategorySelfMaps { get; set; } = new HashSet<CategorySelfMap>();

        ICollection<CategorySelfMap> IHasChildCollection<CategorySelfMap>.Children
        {
            get => CategorySelfMaps;
            set => CategorySelfMaps = value;
        }

        // Service Hours and Working Shifts navigation properties
        public ICollection<ServiceHour> ServiceHours { get; set; } = new HashSet<ServiceHour>();

        ICollection<ServiceHour> IHasChildCollection<ServiceHour>.Children
        {
            get => ServiceHours;
            set => ServiceHours = value;
        }

        public ICollection<WorkingShift> WorkingShifts { get; set; } = new HashSet<WorkingShift>();

        ICollection<WorkingShift> IHasChildCollection<WorkingShift>.Children
        {
            get => WorkingShifts;
            set => WorkingShifts = value;
        }

        /// <summary>
        /// PostGIS point column used as the category's centre.
        /// </summary>
        [Column(TypeName = "geometry(Point,4326)")]
        public Point GeoCentroid { get; set; }

        /// <summary>
        /// PostGIS polygon column outlining the category's area, in the same spatial reference as
        /// GeoCentroid.
        /// </summary>
        [Column(TypeName = "geometry(Polygon,4326)")]
        public Polygon GeoBoundary { get; set; }
    }
}
