/*
 * Base courier argument carrying activity and correlation Guids.
 */
namespace FenlaLin.Component.Activities;

public abstract class AutorunActivityArgument
{
    public Guid ActivityId { get; set; }

    public Guid CorrelationId { get; set; }
}
