/*
 * Declares the settable shape of a product entity with a Guid key that also carries the scale
 * profile contract. It holds optional model and barcode links and full-text keyword vectors. It
 * also has a decimal range, stacking limit and priority, and image, icon, infographic and
 * administrative data.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Pgvector;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProduct : IMainSubCategoryBaseEntityBase<Guid>, IScaleProfile
{
    long? SubcategoryTypeId { get; set; }
    Guid? ModelId { get; set; }
    Guid? BarcodeId { get; set; }
    /// <summary>
    /// Both vectors use Npgsql's PostgreSQL tsvector type and may be null.
    /// </summary>
    NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTsVector? NormalizedKeywords { get; set; }
    int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// RangeFrom and RangeTo are separate non-nullable decimals with no ordering enforced here.
    /// </summary>
    decimal RangeFrom { get; set; }
    decimal RangeTo { get; set; }
    int? StackLimit { get; set; }
    int StackPriority { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
