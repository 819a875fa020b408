/*
 * A venue id, a name and facility details text.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISportsVenueInfo {
    Guid? VenueId { get; set; }
    string VenueName { get; set; }
    string VenueFacilityDetails { get; set; }
}
