/*
 * Declares the settable properties of a retailer-hub freight record on top of the members it takes
 * from IMainSubCategoryBaseEntityBase and IApprobationBase. These cover size and timing, links to
 * route, transport and parties, scope flags and display fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    public interface IRetailerHub : IMainSubCategoryBaseEntityBase, 
        IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Weight is nullable and may be left unknown, while Volume is a non-nullable decimal that
        /// always holds a value.
        /// </summary>
        decimal? Weight { get; set; }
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
        /// <summary>
        /// Each scope and direction flag is a nullable bool, so null (not stated) is distinct from
        /// false, and nothing here stops several flags from being true at once.
        /// </summary>
        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        Guid? DispatcherConsentId { get; set; }
        Guid? DispatcherId { get; set; }
        /// <summary>
        /// Only the pickup and delivery address ids are non-nullable among the links, so a record
        /// always carries both, while the party ids may be null.
        /// </summary>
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
