/*
 * Defines the properties a banquet entity adds to the category and user contracts: class level and
 * owner identifiers, attendee limits, display settings, a PostgreSQL polygon layout and free-text
 * administrative data.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Banquet 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IBanquet : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    /// <summary>
    /// Plain int; the interface bounds neither limit.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
