/*
 * Declares the contract for a Guid-keyed travel zone tied optionally to a country and subdivision,
 * with a PostgreSQL polygon outline and a radius.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelZone : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? CountryId { get; set; }
    Guid? SubdivisionId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// ZoneRadius is a nullable int, unlike the decimal GeoLocalRadius in the other travel
    /// contracts.
    /// </summary>
    int? ZoneRadius { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
