using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a shipment moving from a pickup address to a delivery address. Both address ids
    /// are non-nullable Guids, so an unset one reads as Guid.Empty rather than null and must be
    /// checked as such.
    /// </summary>
    public interface ICollectToDeliver : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        bool? IsLocationTracking { get; set; } // IsLocationTracking (bit, nullable) 

        /// <summary>
        /// Weight is nullable with scale 4 while Volume is not, so a missing volume reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        decimal? Weight { get; set; } // Weight (decimal(12,4), nullable) 

        decimal Volume { get; set; } // Volume (decimal(18,4))

        DateTime? ShipmentDate { get; set; } // ShipmentDate (datetime, nullable) 

        DateTime? ExpectedDeliveryDate { get; set; } // ExpectedDeliveryDate (datetime, nullable) 

        /// <summary>
        /// Non-nullable int, so an unset count reads as 0; callers should not treat 0 as a valid
        /// parcel count without checking.
        /// </summary>
        int NumberOfParcel { get; set; } // NumberOfParcel (int)

        Guid? FreightRouteId { get; set; } // FreightRouteId (uniqueidentifier, nullable) 

        /// <summary>
        /// Each party link below comes as a consent id plus a party id, both nullable, so either
        /// can be set without the other.
        /// </summary>
        Guid? TransportId { get; set; } // TransportId (uniqueidentifier, nullable) 

        Guid? CourierConsentId { get; set; } // CourierConsentId (uniqueidentifier, nullable) 

        Guid? CourierId { get; set; } // CourierId (uniqueidentifier, nullable) 

        /// <summary>
        /// The route-scope and direction flags are independent nullable bits; nothing here keeps
        /// them mutually exclusive, and null means unset rather than false.
        /// </summary>
        bool? IsLocal { get; set; } // IsLocal (bit, nullable) 

        bool? IsNational { get; set; } // IsNational (bit, nullable) 

        bool? IsInternational { get; set; } // IsInternational (bit, nullable) 

        bool? IsInbound { get; set; } // IsInbound (bit, nullable) 

        bool? IsOutbound { get; set; } // IsOutbound (bit, nullable) 

        bool? IsBothWays { get; set; } // IsBothWays (bit, nullable) 

        Guid? DispatcherConsentId { get; set; } // DispatcherConsentId (uniqueidentifier, nullable) 

        Guid? DispatcherId { get; set; } // DispatcherId (uniqueidentifier, nullable) 

        Guid PickupAddressId { get; set; } // PickupAddressId (uniqueidentifier)

        Guid? ReceiverConsentId { get; set; } // ReceiverConsentId (uniqueidentifier, nullable) 

        Guid? ReceiverId { get; set; } // ReceiverId (uniqueidentifier, nullable) 

        Guid DeliveryAddressId { get; set; } // DeliveryAddressId (uniqueidentifier)

        /// <summary>
        /// Column limit is 2048 characters; longer paths will be rejected or cut by the store.
        /// </summary>
        string ImagePath { get; set; } // ImagePath (nvarchar(2048), nullable) 

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
        InfographicType Infographic { get; set; }
    }
}
