/*
 * Declares the settable shape of a configurable production option with a Guid key. It also carries
 * the primary decision box contract. It links an optional catalogue, product and parent or child
 * consent. It holds searchable keyword vectors, selection and preselection settings, quantities,
 * weight and percentage values, a production message, and UI component and display choices.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Pgvector;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IFormationBoilerplate : IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox
{
    long? SubcategoryTypeId { get; set; }
    Guid? CatalogueId { get; set; }
    Guid? ProductId { get; set; }
    /// <summary>
    /// Both keyword properties use Npgsql's PostgreSQL tsvector type for full-text search, and
    /// either may be null.
    /// </summary>
    NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTsVector? NormalizedKeywords { get; set; }
    int? MetaKeywordsLingoKey { get; set; }
    SelectionType SelectionType { get; set; }
    bool? IsRequired { get; set; }
    bool? IsPreselected { get; set; }
    string? PreselectedValue { get; set; }
    /// <summary>
    /// UnitQuantity, WeightUoMId and WeightUnitQuantity are non-nullable, unlike Weight further
    /// down, so implementers always hold values for them.
    /// </summary>
    int UnitQuantity { get; set; }
    Guid WeightUoMId { get; set; }
    decimal WeightUnitQuantity { get; set; }
    Guid? ParentConsentId { get; set; }
    Guid? ChildConsentId { get; set; }
    bool? IsMaterialSellable { get; set; }
    bool? IsLabourConsumable { get; set; }
    decimal? Weight { get; set; }
    /// <summary>
    /// Percentage is a non-nullable decimal. The interface sets no range on it, so values outside 0
    /// to 100 are not rejected here.
    /// </summary>
    decimal Percentage { get; set; }
    string? ProductionMessage { get; set; }
    int? ProductionMessageLingoKey { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsOutsourced { get; set; }
    bool? IsMaterialLabour { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
