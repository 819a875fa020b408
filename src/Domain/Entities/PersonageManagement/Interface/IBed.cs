/*
 * Defines the properties a bed entity adds to the category and user contracts: owner and class
 * level identifiers, reservation flags, attendee limits, a pair of link identifiers with a message
 * and its key, and layout data.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Bed 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IBed : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    bool? IsReserved { get; set; }
    bool? IsShared { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    long? LinkInId { get; set; }
    long? LinkOutId { get; set; }
    string LinkingMessage { get; set; }
    /// <summary>
    /// Nullable int, so the key may be absent while LinkingMessage still holds text.
    /// </summary>
    int? LinkingMessageLingoKey { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
