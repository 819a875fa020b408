/*
 * Defines the properties a seat entity adds to the scale profile, category and user contracts:
 * class level and seller identifiers, attendee limits, link identifiers and message, and display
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
/// Seat 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface ISeat : Interfaces.IScaleProfile, IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    /// <summary>
    /// Seats carry a seller identifier instead of the owner pair used by tables and rooms.
    /// </summary>
    Guid? SellerId { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    long? LinkInId { get; set; }
    long? LinkOutId { get; set; }
    string LinkingMessage { get; set; }
    int? LinkingMessageLingoKey { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
