/*
 * Defines the properties a room entity adds to the category and user contracts: class level and
 * owner identifiers, attendee limits, display settings, a polygon layout and administrative text.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Room 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IRoom : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as a plain string; its format is not fixed by this contract.
    /// </summary>
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
