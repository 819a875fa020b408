/*
 * Declares the contract for a Guid-keyed travel preference, mixing seating, onboard-rule and
 * service flags with attendee bounds, display settings and PostgreSQL geometry. Unlike the trip
 * and operation contracts, it does not extend ITimeDuration.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelPreference : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Each flag is a nullable bool, so every preference has three states: true, false, or null
    /// when not stated.
    /// </summary>
    bool? IsWindow { get; set; }
    bool? IsBackseat { get; set; }
    bool? IsMusicAllowed { get; set; }
    bool? IsSmokingAllowed { get; set; }
    bool? IsPetAllowed { get; set; }
    /// <summary>
    /// These geometry members use the same PostgreSQL polygon, point and line-segment types as the
    /// trip and operation contracts.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    bool? IsServiceCost { get; set; }
    bool? IsServiceQuality { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
