namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents the inquiry information for an Activity.
/// </summary>
public class ActivityInquiryModel : IActivityInquiry
{
    /// <summary>
    /// Gets or sets the unique identifier of the Activity.
    /// </summary>
    /// <value>The unique identifier of the Activity.</value>
    public Guid? ActivityId { get; set; } = null;

    /// <summary>
    /// Gets or sets the unique identifier that associates the resulting object with its creation request.
    /// </summary>
    /// <value>A unique identifier assigned to the audit log of the job request.</value>
    public Guid CorrelationId { get; set; }
}
