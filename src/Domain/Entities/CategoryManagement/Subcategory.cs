/*
 * Persisted subcategory, adding to the shared base a 768-dimension embedding, the parent/child
 * tree navigations, and collections of related categories, self-maps, locators, service hours and
 * working shifts. Collections start as empty lists, so they are never null on a new instance.
 */
using Microsoft.EntityFrameworkCore;
using Pgvector;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Entity for Subcategory.
    /// </summary>
    public class Subcategory : SubcategoryBase, ISelfReferencingEntity<Subcategory, long?>, IEmbeddable
    {

        /// <summary>
        /// pgvector column; the stored vector must have exactly 768 dimensions.
        /// </summary>
        [Column(TypeName = "vector(768)")]
        public Vector? Embedding { get; set; }

        /// <summary>
        /// Computed from the loaded Children only; if children were not loaded, the empty default
        /// list makes this report true.
        /// </summary>
        [NotMapped]
        public bool IsLeaf => Children is null || Children.Count == 0;

        [ForeignKey(nameof(ParentId))] // fine as long as names match FK property
        public Subcategory? Parent { get; set; }


        /// <summary>
        /// Filled from rows whose ParentKey equals this row's ObjectKey, as configured in
        /// SubcategoryConfiguration.
        /// </summary>
        public ICollection<Subcategory> Children { get; set; } = new List<Subcategory>();

        public virtual ICollection<Category> Categories { get; set; } = new List<Category>();
        public virtual ICollection<SubcategorySelfMap> SubcategorySelfMaps { get; set; } = new List<SubcategorySelfMap>();
        public virtual ICollection<SubcategoryLocator> SubcategoryLocators { get; set; } = new List<SubcategoryLocator>();
        public virtual ICollection<ServiceHour> ServiceHours { get; set; } = new List<ServiceHour>();
        public virtual ICollection<WorkingShift> WorkingShifts { get; set; } = new List<WorkingShift>();

    }
}
