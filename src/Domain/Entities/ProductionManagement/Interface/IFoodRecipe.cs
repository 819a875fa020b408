/*
 * Declares the settable shape of a recipe entity with a Guid key. It holds a serving count, three
 * optional timings, display icon and infographic, and optional product, subcategory type and
 * privacy policy links.
 */
using NetTopologySuite.Geometries;
using Pgvector;
using System.Drawing;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IFoodRecipe : IMainSubCategoryBaseEntityBase<Guid>
{


    long? SubcategoryTypeId { get; set; }
    Guid? ProductId { get; set; }
    int Servings { get; set; }
    TimeSpan? PreparationTime { get; set; }
    TimeSpan? CookingTime { get; set; }
    /// <summary>
    /// TotalTime is set on its own. The interface does not derive it from PreparationTime and
    /// CookingTime.
    /// </summary>
    TimeSpan? TotalTime { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
