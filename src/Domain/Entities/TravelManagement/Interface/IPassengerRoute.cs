/*
 * Declares the property contract for a passenger route record. It links to a parent route, a
 * travel route, an operator and a passenger hub, each by nullable Guid. It also holds service
 * scope, direction and way-type flags, display settings and a PostgreSQL polygon plan.
 */
using Microsoft.Spatial;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface IPassengerRoute : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, ITrack, IFlexDataRoute
{

    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The parent link is nullable, so a route can exist without a parent reference.
    /// </summary>
    Guid? ParentPassengerRouteId { get; set; }
    Guid? TravelRouteId { get; set; }

    Guid? RouteOperatorConsentId { get; set; }
    Guid? RouteOperatorId { get; set; }
    Guid? PassengerHubConsentId { get; set; }
    Guid? PassengerHubId { get; set; }

    bool? IsExpressService { get; set; }
    bool? IsInterstationService { get; set; }
    bool? IsLocal { get; set; }
    bool? IsNational { get; set; }
    bool? IsInternational { get; set; }

    /// <summary>
    /// Direction is split over three separate nullable flags rather than one enum, so each can
    /// independently be true, false or unset.
    /// </summary>
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    bool? IsBothWays { get; set; }



    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }

    /// <summary>
    /// NpgsqlPolygon is the Npgsql type for a PostgreSQL polygon column.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
