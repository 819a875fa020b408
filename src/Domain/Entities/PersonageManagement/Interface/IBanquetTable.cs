/*
 * Defines the properties a banquet table adds to the category, time duration and user contracts;
 * beyond the banquet fields it carries a total seat count and nullable reserved and shared flags.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// BanquetTable 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IBanquetTable : IMainSubCategoryBaseEntityBase, ITimeDuration, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? DinerOwnerConsentId { get; set; }
    Guid? DinerOwnerId { get; set; }
    int TotalNumberOfSeats { get; set; }
    bool? IsReserved { get; set; }
    bool? IsShared { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Npgsql maps this nullable struct to a PostgreSQL polygon; null means no layout is stored.
    /// </summary>
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
