/*
 * Venue identity: an optional id, a name and an int name lingo key.
 */
namespace FenlaLin.Domain.Contracts;
public interface IGameVenueInfo
{
    Guid? VenueId { get; set; }
    string VenueName { get; set; }
    int? VenueNameLingoKey { get; set; }
}
