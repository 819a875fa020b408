/*
 * Declares a settable contract on IMainSubCategoryBaseEntityBase and IUserBase. It places an entry
 * by optional continent, country and subdivision Guids, an optional parent of the same kind, a
 * centre point with a radius, and an optional polygon.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IGeoLocal : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? ContinentId { get; set; }
    Guid? CountryId { get; set; }
    Guid? SubdivisionId { get; set; }
    /// <summary>
    /// A null parent lets an entry sit at the top of its own hierarchy.
    /// </summary>
    Guid? ParentGeoLocalId { get; set; }
    string MetroCode { get; set; }
    NpgsqlPoint? GeoLocalCenterPoint { get; set; }
    /// <summary>
    /// Unlike the nullable GeoPointRadius in IGeoLocation, this radius is a plain int and reads 0
    /// when unset.
    /// </summary>
    int GeoLocalAreaRadius { get; set; }
    bool? IsCapital { get; set; }
    bool? IsEuropeanUnion { get; set; }
    string PrePostcode { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    string EmergencyServices { get; set; }
    NpgsqlPoint? SOSLocationPoint { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
