/*
 * Defines the properties a table entity adds to the category and user contracts; it matches the
 * bed contract field for field, with owner and class level identifiers, reservation flags,
 * attendee limits, link data and layout.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Table 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface ITable : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    bool? IsReserved { get; set; }
    bool? IsShared { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    /// <summary>
    /// Both link identifiers are nullable longs, unlike the Guid identifiers elsewhere.
    /// </summary>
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
