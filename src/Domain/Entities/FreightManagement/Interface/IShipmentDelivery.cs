/*
 * Declares the settable properties of a shipment delivery record, combining the base entity and
 * approval members with ITimeDuration and ITime. It holds size, dates, route, transport and party
 * links, scope flags, addresses and display fields, with location tracking but no money amounts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Unlike IShipment, it takes on ITimeDuration and ITime and declares no price, tax, surcharge,
    /// currency, seller or transit location members.
    /// </summary>
    public interface IShipmentDelivery : IMainSubCategoryBaseEntityBase,
        ITimeDuration, ITime,
        IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        bool? IsLocationTracking { get; set; }
        decimal? Weight { get; set; }
        /// <summary>
        /// Volume cannot be null while Weight can, so a delivery always states a volume but not
        /// always a weight.
        /// </summary>
        decimal Volume { get; set; }
        /// <summary>
        /// date order has arrived
        /// </summary>
        DateTime? ShipmentDate { get; set; }
        DateTime? ExpectedDeliveryDate { get; set; }
        int NumberOfParcel { get; set; }
        Guid? FreightRouteId { get; set; }
        Guid? TransportId { get; set; }
        Guid? CourierConsentId { get; set; }
        Guid? CourierId { get; set; }
        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        Guid? DispatcherConsentId { get; set; }
        Guid? DispatcherId { get; set; }
        Guid PickupAddressId { get; set; }
        Guid? ReceiverConsentId { get; set; }
        Guid? ReceiverId { get; set; }
        Guid DeliveryAddressId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
