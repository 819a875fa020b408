/*
 * Declares the settable shape of a goods entity with a Guid key that also carries the scale
 * profile contract. It holds optional links to consent, catalogue, production, stock condition and
 * barcode. It also stores full-text keyword vectors, a decimal range, stacking limits and
 * priority, and display and administrative data.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Pgvector;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IGood : IMainSubCategoryBaseEntityBase<Guid>, IScaleProfile
{
    Guid? GoodConsentId { get; set; }
    long? SubcategoryTypeId { get; set; }
    Guid? CatalogueId { get; set; }
    Guid? ProductionId { get; set; }
    Guid? StockConditionId { get; set; }
    Guid? BarcodeId { get; set; }
    NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTsVector? NormalizedKeywords { get; set; }
    int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// RangeFrom and RangeTo are independent decimals. Nothing here requires RangeFrom to be at
    /// most RangeTo.
    /// </summary>
    decimal RangeFrom { get; set; }
    decimal RangeTo { get; set; }
    /// <summary>
    /// StackLimit may be null, while StackPriority always has an int value.
    /// </summary>
    int? StackLimit { get; set; }
    int StackPriority { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
