/*
 * Declares the property contract for a transport leg or stop on a passenger route. It adds
 * scheduling and duration through its base interfaces, plus links to a route, a route path and a
 * stop location. It carries scope, direction, transport category and way-type flags, and
 * predecessor and successor linking. It also holds emergency data and two-dimensional and
 * three-dimensional spatial data.
 */
using Microsoft.Spatial;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface IPassengerRouteTransport : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, ITrack, ITimeDuration, IScheduleDimension
{

    long? SubcategoryTypeId { get; set; }
    Guid? TravelRouteId { get; set; }
    /// <summary>
    /// Both route references are nullable Guids, so a transport can point to a route, one of its
    /// paths, both, or neither.
    /// </summary>
    Guid? TravelRoutePathId { get; set; }
    bool? IsLocationTracking { get; set; }
    bool? IsPublicTransport { get; set; }
    Guid? StopLocationId { get; set; }
    bool? IsStop { get; set; }
    bool? IsExit { get; set; }
    bool? IsLocal { get; set; }
    bool? IsNational { get; set; }
    bool? IsInternational { get; set; }
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    bool? IsBothWays { get; set; }
    /// <summary>
    /// The six transport category flags are independent nullable booleans, not one choice, so more
    /// than one can be true.
    /// </summary>
    bool? IsPrivateTransport { get; set; }
    bool? IsPrivateHireTransport { get; set; }
    bool? IsMultiPurposeTransport { get; set; }
    bool? IsGeneralPurposeTransport { get; set; }
    bool? IsSpecializedTransport { get; set; }
    bool? IsOtherTransport { get; set; }

    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }

    /// <summary>
    /// The in and out links are nullable long ids, unlike the Guid keys used elsewhere in this
    /// contract, and they sit beside the predecessor and successor flags.
    /// </summary>
    long? LinkInId { get; set; }
    long? LinkOutId { get; set; }
    bool? IsRemoteTask { get; set; }
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }

    /// <summary>
    /// Emergency services are kept as free text in a nullable string rather than as linked records.
    /// </summary>
    string? EmergencyServices { get; set; }
    /// <summary>
    /// SOSLocationPoint is an Npgsql point, while SpaceDesign3D uses a Microsoft.Spatial
    /// GeometryCollection, so the two need different spatial handling.
    /// </summary>
    NpgsqlPoint? SOSLocationPoint { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    GeometryCollection? SpaceDesign3D { get; set; }

    string? AdministrativeData { get; set; }
    bool? IsTask { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
