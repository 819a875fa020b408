/*
 * Declares the contract for a Guid-keyed travel seat record that holds per-class seat counts,
 * ticket and seller links, and independent transport-kind and route-kind flags. The interface
 * itself does not relate the count members to one another or limit their values.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelSeat : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? TransportConsentId { get; set; }
    Guid? TransportId { get; set; }
    bool? IsTicket { get; set; }
    Guid? SellerId { get; set; }
    /// <summary>
    /// Per-class counts are non-nullable ints, so an unset class reads as 0 rather than null.
    /// </summary>
    int FirstClasseseats { get; set; }
    int BusinessClasseseats { get; set; }
    int EconomyClasseseats { get; set; }
    int SecondClasseseats { get; set; }
    int OtherClasseseats { get; set; }
    int StandingSpaces { get; set; }
    /// <summary>
    /// Nothing here requires TotalSeats to equal the sum of the class counts and StandingSpaces, or
    /// AvailableSeats to stay within TotalSeats; implementers must keep those in step.
    /// </summary>
    int TotalSeats { get; set; }
    int AvailableSeats { get; set; }
    /// <summary>
    /// The transport-kind flags are separate nullable bools, so several may be true at once; none
    /// of them excludes another.
    /// </summary>
    bool? IsPublicTransport { get; set; }
    bool? IsPrivateTransport { get; set; }
    bool? IsPrivateHireTransport { get; set; }
    bool? IsMultiPurposeTransport { get; set; }
    bool? IsGeneralPurposeTransport { get; set; }
    bool? IsSpecializedTransport { get; set; }
    bool? IsOtherTransport { get; set; }
    /// <summary>
    /// The route flags follow the same pattern: each is independent and may be null.
    /// </summary>
    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
