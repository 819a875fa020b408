using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a national hub record. Its members match ICollectToDeliver except for
    /// IsLocationTracking, so code shared between the two must not rely on that flag.
    /// </summary>
    public interface INationalHub : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        decimal? Weight { get; set; } // Weight (decimal(12,4), nullable) 

        /// <summary>
        /// Non-nullable, so a missing volume reads as 0, unlike the nullable Weight.
        /// </summary>
        decimal Volume { get; set; } // Volume (decimal(18,4))

        DateTime? ShipmentDate { get; set; } // ShipmentDate (datetime, nullable) 

        DateTime? ExpectedDeliveryDate { get; set; } // ExpectedDeliveryDate (datetime, nullable) 

        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        int NumberOfParcel { get; set; } // NumberOfParcel (int)

        Guid? FreightRouteId { get; set; } // FreightRouteId (uniqueidentifier, nullable) 

        Guid? TransportId { get; set; } // TransportId (uniqueidentifier, nullable) 

        Guid? CourierConsentId { get; set; } // CourierConsentId (uniqueidentifier, nullable) 

        Guid? CourierId { get; set; } // CourierId (uniqueidentifier, nullable) 

        /// <summary>
        /// Nullable, independent flags; nothing here makes IsNational true for a national hub.
        /// </summary>
        bool? IsLocal { get; set; } // IsLocal (bit, nullable) 

        bool? IsNational { get; set; } // IsNational (bit, nullable) 

        bool? IsInternational { get; set; } // IsInternational (bit, nullable) 

        bool? IsInbound { get; set; } // IsInbound (bit, nullable) 

        bool? IsOutbound { get; set; } // IsOutbound (bit, nullable) 

        bool? IsBothWays { get; set; } // IsBothWays (bit, nullable) 

        Guid? DispatcherConsentId { get; set; } // DispatcherConsentId (uniqueidentifier, nullable) 

        Guid? DispatcherId { get; set; } // DispatcherId (uniqueidentifier, nullable) 

        /// <summary>
        /// Both address ids are non-nullable; unset values read as Guid.Empty.
        /// </summary>
        Guid PickupAddressId { get; set; } // PickupAddressId (uniqueidentifier)

        Guid? ReceiverConsentId { get; set; } // ReceiverConsentId (uniqueidentifier, nullable) 

        Guid? ReceiverId { get; set; } // ReceiverId (uniqueidentifier, nullable) 

        Guid DeliveryAddressId { get; set; } // DeliveryAddressId (uniqueidentifier)

        string ImagePath { get; set; } // ImagePath (nvarchar(2048), nullable) 

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
