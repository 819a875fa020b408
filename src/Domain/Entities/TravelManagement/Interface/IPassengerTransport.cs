/*
 * Declares the property contract for a passenger transport record. It links to a transport and a
 * carrier with its consent, and carries passenger scope flags, way-type flags, attendee limits and
 * display settings.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface IPassengerTransport : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITrack, IFlexDataRoute
{

    long? SubcategoryTypeId { get; set; }
    Guid? TransportId { get; set; }
    bool? IsLocalPassenger { get; set; }
    bool? IsNationalPassenger { get; set; }
    bool? IsInternationalPassenger { get; set; }
    /// <summary>
    /// Only an inbound passenger flag is declared here, with no outbound or both-ways counterpart.
    /// </summary>
    bool? IsInboundPassenger { get; set; }

    Guid? CarrierConsentId { get; set; }
    Guid? CarrierId { get; set; }

    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }

    /// <summary>
    /// The attendee limits are non-nullable ints, so an implementing class that never sets them
    /// holds zero.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
