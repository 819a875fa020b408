using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a freight route. ParentFreightRouteId lets routes nest, so code walking parents
    /// must stop at null and should guard against cycles.
    /// </summary>
    public interface IFreightRoute : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        /// <summary>
        /// Null marks a top-level route.
        /// </summary>
        Guid? ParentFreightRouteId { get; set; } // ParentFreightRouteId (uniqueidentifier, nullable) 

        Guid? TravelRouteId { get; set; } // TravelRouteId (uniqueidentifier, nullable) 

        Guid? RouteOperatorConsentId { get; set; } // RouteOperatorConsentId (uniqueidentifier, nullable) 

        Guid? RouteOperatorId { get; set; } // RouteOperatorId (uniqueidentifier, nullable) 

        Guid? PassengerHubConsentId { get; set; } // PassengerHubConsentId (uniqueidentifier, nullable) 

        Guid? PassengerHubId { get; set; } // PassengerHubId (uniqueidentifier, nullable) 

        /// <summary>
        /// Service, scope, direction and mode flags are all independent nullable bits; several
        /// modes may be set together, and null means not stated.
        /// </summary>
        bool? IsExpressService { get; set; } // IsExpressService (bit, nullable) 

        bool? IsInterstationService { get; set; } // IsInterstationService (bit, nullable) 

        bool? IsLocal { get; set; } // IsLocal (bit, nullable) 

        bool? IsNational { get; set; } // IsNational (bit, nullable) 

        bool? IsInternational { get; set; } // IsInternational (bit, nullable) 

        bool? IsInbound { get; set; } // IsInbound (bit, nullable) 

        bool? IsOutbound { get; set; } // IsOutbound (bit, nullable) 

        bool? IsBothWays { get; set; } // IsBothWays (bit, nullable) 

        bool? IsRoadway { get; set; } // IsRoadway (bit, nullable) 

        bool? IsCycleway { get; set; } // IsCycleway (bit, nullable) 

        bool? IsFootway { get; set; } // IsFootway (bit, nullable) 

        bool? IsBridleway { get; set; } // IsBridleway (bit, nullable) 

        bool? IsRailway { get; set; } // IsRailway (bit, nullable) 

        bool? IsWaterway { get; set; } // IsWaterway (bit, nullable) 

        bool? IsAirway { get; set; } // IsAirway (bit, nullable) 

        bool? IsIntermodalRoute { get; set; } // IsIntermodalRoute (bit, nullable) 

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        /// <summary>
        /// Mapped to an Npgsql polygon although the column comment says geography; conversions must
        /// keep the point order and coordinate convention the store expects.
        /// </summary>
        System.Nullable<NpgsqlTypes.NpgsqlPolygon> ArialPlan2D { get; set; } // ArialPlan2D (geography, nullable) 

        /// <summary>
        /// Free text with no length limit; its structure is not fixed by this contract.
        /// </summary>
        string AdministrativeData { get; set; } // AdministrativeData (nvarchar(-1), nullable) 

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
