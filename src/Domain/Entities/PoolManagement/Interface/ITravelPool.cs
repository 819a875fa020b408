using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PoolManagement.Interface;
/// <summary>
/// Contract for a travel pool. It carries tracking, key, duration and time members through its base
/// interfaces. The transit, tracking, public transport and vanpool flags are nullable bools, so
/// three states exist: true, false and unset. Code reading them must decide how null is treated
/// rather than assume false. Attendee bounds are unchecked ints here as well.
/// </summary>
public interface ITravelPool : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IUserBase
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated travel route.
    /// </summary>
    Guid? TravelRouteId { get; set; }
    /// <summary>
    /// Indicates whether the travel pool serves as a transit hub.
    /// </summary>
    bool? IsTransitHub { get; set; }
    /// <summary>
    /// Indicates whether location tracking is enabled for the travel pool.
    /// </summary>
    bool? IsLocationTracking { get; set; }
    /// <summary>
    /// Maximum number of attendees allowed.
    /// </summary>
    int MaxAttendees { get; set; }
    /// <summary>
    /// Minimum number of attendees required.
    /// </summary>
    int MinAttendees { get; set; }
    /// <summary>
    /// URL or path to the icon representing the entity.
    /// </summary>
    string? Icon { get; set; }
    /// <summary>
    /// Type of infographic to be displayed.
    /// </summary>
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Indicates whether the travel pool uses public transport.
    /// </summary>
    bool? IsPublicTransport { get; set; }
    /// <summary>
    /// Indicates whether the travel pool uses a vanpool.
    /// </summary>
    bool? IsVanpool { get; set; }

    /// <summary>
    /// Foreign key linking to the associated privacy policy id.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
