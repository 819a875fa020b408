using System;
using Microsoft.Spatial;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a package type that describes size and weight limits together with per-package
    /// measures. It is not a record of a single consignment.
    /// </summary>
    public interface IShipmentPackage : IMainSubCategoryBaseEntityBase,
        IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        decimal MaxWidth { get; set; }
        /// <summary>
        /// Only MaxLength is nullable, while width and height always hold a value. A missing length
        /// therefore reads as null, but a missing width or height reads as zero.
        /// </summary>
        decimal? MaxLength { get; set; }
        decimal MaxHeight { get; set; }
        /// <summary>
        /// GeometryCollection from Microsoft.Spatial holds an optional shape alongside the plain
        /// dimension limits.
        /// </summary>
        GeometryCollection VolumetricShape { get; set; }
        int NumberOfParcel { get; set; }
        /// <summary>
        /// Unit Measure Id for volume of a single Freight package
        /// </summary>
        Guid VolumeUoMId { get; set; }
        /// <summary>
        /// volume of a single Freight package
        /// </summary>
        decimal VolumeUnitQuantity { get; set; }
        /// <summary>
        /// Unit Measure Id for weight of a single Freight package
        /// </summary>
        Guid WeightUoMId { get; set; }
        /// <summary>
        /// weight of a single Freight package
        /// </summary>
        decimal WeightUnitQuantity { get; set; }
        /// <summary>
        /// Nothing here enforces the Min/Max pairs, so a minimum above its maximum is not rejected
        /// by the contract.
        /// </summary>
        decimal MaxWeight { get; set; }
        decimal MinWeight { get; set; }
        decimal MaxVolume { get; set; }
        decimal MinVolume { get; set; }
        Guid? CourierConsentId { get; set; }
        Guid? CourierId { get; set; }
        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
