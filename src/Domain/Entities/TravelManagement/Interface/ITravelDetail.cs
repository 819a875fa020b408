/*
 * Declares the property contract for one travel detail line. It links a zone, booking, class
 * level, transport, ticket and currency, and holds pricing, discount, tax, fuel surcharge and
 * subtotal amounts. It also carries luggage and ticket flags, attendee limits, and PostgreSQL
 * polygon, point and line-segment geometry.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ITravelDetail : IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, ITimeDuration, IFlexDataRoute
{
    long? SubcategoryTypeId { get; set; }
    Guid? ZoneId { get; set; }
    Guid? BusinessDiaryBookingId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? TransportId { get; set; }
    Guid? TicketId { get; set; }
    Guid? CurrencyId { get; set; }
    bool? IsBanked { get; set; }
    bool? IsInsurance { get; set; }
    bool? IsTicket { get; set; }
    /// <summary>
    /// MinDefaultCharges is a money amount here, whereas the travel-level contract uses a
    /// line-segment minimum distance.
    /// </summary>
    decimal MinDefaultCharges { get; set; }
    NpgsqlLSeg? TravelDistance { get; set; }
    bool? IsTransitHub { get; set; }
    bool? IsLocationTracking { get; set; }
    /// <summary>
    /// Price, discount, fuel surcharge and subtotal are non-nullable decimals, while tax percentage
    /// and amount are nullable.
    /// </summary>
    decimal Price { get; set; }
    bool? IsTicketSoled { get; set; }
    decimal DiscountAmount { get; set; }
    decimal DiscountSubtotal { get; set; }
    decimal? TaxPercentage { get; set; }
    decimal? TaxAmount { get; set; }
    bool? IsAllowedLuggage { get; set; }
    bool? IsBookedLuggage { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    decimal FuelSurcharge { get; set; }
    decimal AmountSubtotal { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// The zone-like geometry is held as three Npgsql shapes: a polygon plan, a center point with a
    /// nullable decimal radius, and a line segment rather than a single number for maximum
    /// distance.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    bool? IsOutsourced { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
