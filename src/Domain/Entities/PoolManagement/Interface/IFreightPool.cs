/*
 * Defines the properties a freight pool adds to the category, tracker, time duration and user
 * contracts: a route identifier, attendee limits, display settings and nullable flags for hub,
 * tracking, public transport and vanpool.
 */
namespace FenlaLin.Domain.Entities.PoolManagement.Interface;

using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// FreightPool 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IFreightPool : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? FreightRouteId { get; set; }
    bool? IsTransitHub { get; set; }
    bool? IsLocationTracking { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsPublicTransport { get; set; }
    bool? IsVanpool { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
