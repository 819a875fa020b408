using System;
using Microsoft.Spatial;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for transport along a freight route. It adds time, duration and schedule contracts
    /// that the plain route lacks, so a value here is tied to a scheduled run.
    /// </summary>
    public interface IFreightRouteTransport : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        Guid? TravelRouteId { get; set; } // TravelRouteId (uniqueidentifier, nullable) 

        /// <summary>
        /// Nullable path under the travel route; it may be set while TravelRouteId is null, since
        /// nothing here links the two.
        /// </summary>
        Guid? TravelRoutePathId { get; set; } // TravelRoutePathId (uniqueidentifier, nullable) 

        bool? IsLocationTracking { get; set; } // IsLocationTracking (bit, nullable) 

        bool? IsLocal { get; set; } // IsLocal (bit, nullable) 

        bool? IsNational { get; set; } // IsNational (bit, nullable) 

        bool? IsInternational { get; set; } // IsInternational (bit, nullable) 

        bool? IsInbound { get; set; } // IsInbound (bit, nullable) 

        bool? IsOutbound { get; set; } // IsOutbound (bit, nullable) 

        bool? IsBothWays { get; set; } // IsBothWays (bit, nullable) 

        /// <summary>
        /// Transport-kind flags and the mode flags below are independent nullable bits; more than
        /// one may be true and null means unset.
        /// </summary>
        bool? IsPublicTransport { get; set; } // IsPublicTransport (bit, nullable) 

        bool? IsPrivateTransport { get; set; } // IsPrivateTransport (bit, nullable) 

        bool? IsPrivateHireTransport { get; set; } // IsPrivateHireTransport (bit, nullable) 

        bool? IsMultiPurposeTransport { get; set; } // IsMultiPurposeTransport (bit, nullable) 

        bool? IsGeneralPurposeTransport { get; set; } // IsGeneralPurposeTransport (bit, nullable) 

        bool? IsSpecializedTransport { get; set; } // IsSpecializedTransport (bit, nullable) 

        bool? IsOtherTransport { get; set; } // IsOtherTransport (bit, nullable) 

        bool? IsRoadway { get; set; } // IsRoadway (bit, nullable) 

        bool? IsCycleway { get; set; } // IsCycleway (bit, nullable) 

        bool? IsFootway { get; set; } // IsFootway (bit, nullable) 

        bool? IsBridleway { get; set; } // IsBridleway (bit, nullable) 

        bool? IsRailway { get; set; } // IsRailway (bit, nullable) 

        bool? IsWaterway { get; set; } // IsWaterway (bit, nullable) 

        bool? IsAirway { get; set; } // IsAirway (bit, nullable) 

        bool? IsIntermodalRoute { get; set; } // IsIntermodalRoute (bit, nullable) 

        /// <summary>
        /// Inbound and outbound link ids are nullable longs and either end may be missing.
        /// </summary>
        long? LinkInId { get; set; } // LinkInId (long, nullable) 

        long? LinkOutId { get; set; } // LinkOutId (long, nullable) 

        string LinkingMessage { get; set; } // LinkingMessage (nvarchar(-1), nullable) 

        /// <summary>
        /// Optional lookup key paired with LinkingMessage; either one may be null independently.
        /// </summary>
        int? LinkingMessageLingoKey { get; set; } // LinkingMessageLingoKey (int, nullable) 

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        string EmergencyServices { get; set; } // EmergencyServices (nvarchar(-1), nullable) 

        /// <summary>
        /// Npgsql point types are value types, hence the nullable wrapper; null means no SOS
        /// location was recorded.
        /// </summary>
        System.Nullable<NpgsqlTypes.NpgsqlPoint> SOSLocationPoint { get; set; } // SOSLocationPoint (geography, nullable) 

        System.Nullable<NpgsqlTypes.NpgsqlPolygon> ArialPlan2D { get; set; } // ArialPlan2D (geography, nullable) 

        /// <summary>
        /// Uses a Microsoft.Spatial collection rather than an Npgsql type, so it needs a separate
        /// conversion path from the 2D plan.
        /// </summary>
        GeometryCollection SpaceDesign3D { get; set; } // SpaceDesign3D (geography, nullable) 

        string AdministrativeData { get; set; } // AdministrativeData (nvarchar(-1), nullable) 

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
