using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents the message status information for an Itinerary including properties such as the Itinerary ID, creation and completion dates, name, and title.
/// </summary>
public class ActivityMessageStatus : MessageStatus
{
    /// <summary>
    /// Gets or sets the unique identifier of the itinerary.
    /// </summary>
    public Guid ItineraryId { get; set; }

    /// <summary>
    /// Gets or sets the date and time of the original creation of the itinerary.
    /// </summary>
    public DateTime Created { get; set; } = default;

    /// <summary>
    /// Gets or sets the date and time when the itinerary was completed.
    /// </summary>
    public DateTime Completed { get; set; } = default;

    /// <summary>
    /// Gets or sets the user-defined name of the itinerary.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Gets or sets the user-defined title of the itinerary.
    /// </summary>
    public string Title { get; set; } = null!;
}
