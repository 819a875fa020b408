/*
 * Defines the properties a room amenity adds to the category, time duration and user contracts,
 * pairing owner identifiers with amenity identifiers and adding a seat count, reservation flags
 * and layout data.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// RoomAmenity 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IRoomAmenity : IMainSubCategoryBaseEntityBase, ITimeDuration, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    Guid? AmenityConsentId { get; set; }
    Guid? AmenityId { get; set; }
    /// <summary>
    /// Unlike the banquet interfaces, this one has no attendee limits, only this total.
    /// </summary>
    int TotalNumberOfSeats { get; set; }
    bool? IsReserved { get; set; }
    bool? IsShared { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
