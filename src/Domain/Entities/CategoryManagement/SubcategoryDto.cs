/*
 * Read-side subcategory shape. It replaces the entity's vector with a string and each navigation
 * with a short DTO type, so nesting stops after one level. For example, SubcategoryShortDto holds
 * only base columns and no Parent or Children of its own.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Data transfer object for Subcategory.
    /// </summary>
    public class SubcategoryDto : SubcategoryBase, IEmbeddableDto
    {
        /// <summary>
        /// Text form of the embedding, instead of the entity's pgvector Vector.
        /// </summary>
        public string? Embedding { get; set; }

        /// <summary>
        /// Same rule as the entity, but it checks the DTO's own children list.
        /// </summary>
        public bool IsLeaf => Children is null || Children.Count == 0;

        public SubcategoryShortDto? Parent { get; set; }
        public ICollection<SubcategoryShortDto> Children { get; set; } = new List<SubcategoryShortDto>();

        public virtual ICollection<CategoryShortDto> Categories { get; set; } = new List<CategoryShortDto>();
        public virtual ICollection<SubcategorySelfMapShortDto> SubcategorySelfMaps { get; set; } = new List<SubcategorySelfMapShortDto>();
        public virtual ICollection<SubcategoryLocatorShortDto> SubcategoryLocators { get; set; } = new List<SubcategoryLocatorShortDto>();
        public virtual ICollection<ServiceHourShortDto> ServiceHours { get; set; } = new List<ServiceHourShortDto>();
        public virtual ICollection<WorkingShiftShortDto> WorkingShifts { get; set; } = new List<WorkingShiftShortDto>();

    }

}
