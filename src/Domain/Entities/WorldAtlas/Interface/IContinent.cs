/*
 * Declares a settable contract that extends only IMainSubCategoryBaseEntityBase. It adds a code
 * string, image and icon strings, an infographic kind, an optional Npgsql polygon and optional
 * ids.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IContinent : IMainSubCategoryBaseEntityBase
{
    long? SubcategoryTypeId { get; set; }
    string ContinentAlpha2Code { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset auto-property reads as the enum's zero value rather than
    /// null.
    /// </summary>
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
