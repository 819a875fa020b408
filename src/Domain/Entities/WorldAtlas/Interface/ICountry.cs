/*
 * Declares a settable contract on IMainSubCategoryBaseEntityBase. It holds numeric and letter
 * codes, currency and language fields, optional POPEST and area figures, display assets and an
 * optional Npgsql polygon.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface ICountry : IMainSubCategoryBaseEntityBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// ISON2 is a plain int, so it can't be absent and reads 0 when unset, while ISON3 below may be
    /// null.
    /// </summary>
    int ISON2 { get; set; }
    int? ISON3 { get; set; }
    string ISOA2 { get; set; }
    string ISOA3 { get; set; }
    string CurrencyCode { get; set; }
    string CurrencyName { get; set; }
    /// <summary>
    /// Unlike POPEST and AreaInkmSquare, this decimal is not nullable and reads 0 when unset.
    /// </summary>
    decimal CurrencyMinorUnit { get; set; }
    string LanguageCode { get; set; }
    string LanguageName { get; set; }
    decimal? POPEST { get; set; }
    decimal? AreaInkmSquare { get; set; }
    bool? IsEuropeanUnion { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
