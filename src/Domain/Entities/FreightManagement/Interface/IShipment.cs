/*
 * Declares the settable properties of a priced shipment, adding to the base entity and approval
 * members. It holds size, dates, route, transport and party links, scope flags, a transit
 * location, a seller, a currency and a set of money amounts. It has the same measurement, party
 * and address members as IRetailerHub.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    public interface IShipment : IMainSubCategoryBaseEntityBase,
        IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// CurrencyId is nullable, so price amounts can be stored while no currency is recorded.
        /// </summary>
        Guid? CurrencyId { get; set; }
        /// <summary>
        /// Transit location, courier, dispatcher and receiver are each referenced by a nullable
        /// consent id beside the party id, and either can be set without the other.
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
        /// Price, Discount, Tax, Surcharge and AmountSubtotal are independent settable decimals.
        /// Nothing in this contract derives AmountSubtotal from the others, so code that sets them
        /// must keep them consistent.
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
