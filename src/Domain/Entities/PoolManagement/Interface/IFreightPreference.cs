/*
 * Defines the properties a freight preference adds to the category and user contracts: nullable
 * shipping and service flags, display settings, and an optional area given as a polygon, radius,
 * centre point and line segment.
 */
namespace FenlaLin.Domain.Entities.PoolManagement.Interface;

using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// FreightPreference 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IFreightPreference : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsSignatureConfirmation { get; set; }
    bool? IsDeliveryNotifications { get; set; }
    bool? IsDeliveryTimeWindow { get; set; }
    bool? IsInternationalShipping { get; set; }
    bool? IsExpressShipping { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    /// <summary>
    /// NpgsqlLSeg is a line segment between two points, not a scalar distance.
    /// </summary>
    NpgsqlLSeg? MaxDistance { get; set; }
    string AdministrativeData { get; set; }
    bool? IsServiceCost { get; set; }
    bool? IsServiceQuality { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
