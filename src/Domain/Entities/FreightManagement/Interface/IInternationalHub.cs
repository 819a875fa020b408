using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for an international hub record. It carries the same courier, dispatcher and
    /// receiver links as a shipment, but counts parcels as TotalParcel and has no weight, volume or
    /// dates.
    /// </summary>
    public interface IInternationalHub : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        Guid? FreightRouteId { get; set; } // FreightRouteId (uniqueidentifier, nullable) 

        Guid? TransportId { get; set; } // TransportId (uniqueidentifier, nullable) 

        Guid? CourierConsentId { get; set; } // CourierConsentId (uniqueidentifier, nullable) 

        Guid? CourierId { get; set; } // CourierId (uniqueidentifier, nullable) 

        /// <summary>
        /// Scope and direction flags are independent nullable bits, so an international hub may
        /// still have IsInternational null or false.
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
        /// Non-nullable; an unset value reads as Guid.Empty, not null.
        /// </summary>
        Guid PickupAddressId { get; set; } // PickupAddressId (uniqueidentifier)

        Guid? ReceiverConsentId { get; set; } // ReceiverConsentId (uniqueidentifier, nullable) 

        Guid? ReceiverId { get; set; } // ReceiverId (uniqueidentifier, nullable) 

        Guid DeliveryAddressId { get; set; } // DeliveryAddressId (uniqueidentifier)

        /// <summary>
        /// Defaults to 0 when unset; it is named differently from NumberOfParcel in the national
        /// and regional hubs, so shared mapping code must handle both names.
        /// </summary>
        int TotalParcel { get; set; } // TotalParcel (int)

        string Comment { get; set; } // Comment (nvarchar(-1), nullable) 

        /// <summary>
        /// Optional lookup key paired with Comment; either may be null independently.
        /// </summary>
        int? CommentLingoKey { get; set; } // CommentLingoKey (int, nullable) 

        string ImagePath { get; set; } // ImagePath (nvarchar(2048), nullable) 

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
