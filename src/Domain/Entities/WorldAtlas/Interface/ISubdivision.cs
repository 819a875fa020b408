/*
 * Declares a settable contract on IMainSubCategoryBaseEntityBase and IUserBase. It holds an
 * optional continent Guid, a parent of the same kind, a code, a flag, display assets and an
 * optional polygon.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface ISubdivision : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Unlike IGeoLocal and IGeoName, no CountryId is declared, so an entry is linked upward only
    /// through ContinentId and ParentSubdivisionId.
    /// </summary>
    Guid? ContinentId { get; set; }
    Guid? ParentSubdivisionId { get; set; }
    string SubdivisionCode { get; set; }
    bool? IsEuropeanUnion { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
