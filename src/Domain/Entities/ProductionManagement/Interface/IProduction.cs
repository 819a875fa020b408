/*
 * Declares the settable shape of a production entity with a Guid key. It holds optional consent,
 * catalogue and condition links and full-text keyword vectors. It also has a non-nullable unit
 * quantity, a decimal range, and stacking limit and priority.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProduction : IMainSubCategoryBaseEntityBase<Guid>
{
    Guid? ProductionConsentId { get; set; }
    long? SubcategoryTypeId { get; set; }
    Guid? CatalogueId { get; set; }
    Guid? ConditionId { get; set; }
    NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTsVector? NormalizedKeywords { get; set; }
    int? MetaKeywordsLingoKey { get; set; }
    int UnitQuantity { get; set; }
    /// <summary>
    /// RangeFrom and RangeTo are independent decimals. The interface does not require RangeFrom to
    /// be at most RangeTo.
    /// </summary>
    decimal RangeFrom { get; set; }
    decimal RangeTo { get; set; }
    int? StackLimit { get; set; }
    int StackPriority { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
