/*
 * Declares the contract for a Guid-keyed travel trip with a time duration, an optional preference
 * link, luggage, grouping and scheduling flags, attendee bounds and PostgreSQL geometry. It
 * parallels the operation contract, which links back through its own trip reference.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelTrip : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Optional Guid reference to a travel preference record; null is allowed.
    /// </summary>
    Guid? TravelPreferenceId { get; set; }
    bool? IsWeekend { get; set; }
    bool? IsGroup { get; set; }
    bool? IsAllowedLuggage { get; set; }
    bool? IsBookedLuggage { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Scheduling flags are nullable, so a trip may leave recurrence unstated rather than false.
    /// </summary>
    bool? IsObjectScheduler { get; set; }
    bool? IsRecurring { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
