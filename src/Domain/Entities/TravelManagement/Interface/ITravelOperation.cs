/*
 * Declares the contract for a Guid-keyed travel operation that combines the listed base
 * interfaces, including ITimeDuration, with optional links, flags, attendee bounds, display
 * settings and PostgreSQL geometry. The interface places no constraint on how MinAttendees relates
 * to MaxAttendees.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelOperation : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Optional Guid reference to a trip record; the nullable type lets an operation exist without
    /// one.
    /// </summary>
    Guid? TravelTripId { get; set; }
    bool? IsDomestic { get; set; }
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg are the Npgsql types for PostgreSQL polygon, point
    /// and lseg values, so these members map to native geometric columns.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
