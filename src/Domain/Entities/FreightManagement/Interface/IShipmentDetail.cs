/*
 * Declares the settable properties of a shipment detail line on top of the base entity and
 * approval members. Its members match IShipment's size, date, route, transport, party, transit
 * location, seller, scope and money members, except that it declares no CurrencyId.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Because no CurrencyId is declared here, the currency of the money amounts has to come from
    /// elsewhere.
    /// </summary>
    public interface IShipmentDetail : IMainSubCategoryBaseEntityBase,
        IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The transit location is referenced by a nullable consent id and a nullable location id,
        /// paired as for the courier, dispatcher and receiver.
        /// </summary>
        Guid? TransitLocationConsentId { get; set; }
        Guid? TransitLocationId { get; set; }
        bool? IsLocationTracking { get; set; }
        decimal? Weight { get; set; }
        decimal Volume { get; set; }
        Guid? SellerId { get; set; }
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
        /// <summary>
        /// The five money amounts are non-nullable settable decimals with no relation enforced
        /// between them, so AmountSubtotal stays consistent only if whoever sets the amounts keeps
        /// it so.
        /// </summary>
        decimal Price { get; set; }
        decimal Discount { get; set; }
        decimal Tax { get; set; }
        decimal Surcharge { get; set; }
        decimal AmountSubtotal { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }

}
