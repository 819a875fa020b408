/*
 * Pairs each workflow message field name with the label shown for it; a Display attribute that
 * names one of the Prop constants and this class as ResourceType gets its text from the static
 * property of that name.
 */
namespace FenlaLin.Domain.Resources.Entities.Base;

/// <summary>
/// Display names of the WorkflowBase members, for Display(Name = ..., ResourceType = typeof(WorkflowBase)): each
/// constant names the static property that holds the text.
/// </summary>
public static class WorkflowBase
{
    /// <summary>
    /// nameof keeps each constant equal to its property's name, so renaming a property renames the
    /// key with it; DisplayAttribute looks up a public static property by that key and throws
    /// InvalidOperationException if none exists.
    /// </summary>
    public const string CorrelationIdProp = nameof(CorrelationId);
    public const string ExchangeNameProp = nameof(ExchangeName);
    public const string ExpirationTimeProp = nameof(ExpirationTime);
    public const string HeadersProp = nameof(Headers);
    public const string IsPersistedProp = nameof(IsPersisted);
    public const string MessageTypeProp = nameof(MessageType);
    public const string ParentCorrelationIdProp = nameof(ParentCorrelationId);
    public const string PriorityProp = nameof(Priority);
    public const string ReplyToQueueProp = nameof(ReplyToQueue);
    public const string RoutingKeyProp = nameof(RoutingKey);
    public const string TrackingNumberProp = nameof(TrackingNumber);

    /// <summary>
    /// The Id suffix is dropped from labels: CorrelationId shows as "Correlation",
    /// ParentCorrelationId as "Parent Correlation".
    /// </summary>
    public static string CorrelationId => "Correlation";
    public static string ExchangeName => "Exchange Name";
    public static string ExpirationTime => "Expiration Time";
    public static string Headers => "Headers";
    public static string IsPersisted => "Is Persisted";
    public static string MessageType => "Message Type";
    public static string ParentCorrelationId => "Parent Correlation";
    public static string Priority => "Priority";
    public static string ReplyToQueue => "Reply To Queue";
    public static string RoutingKey => "Routing Key";
    public static string TrackingNumber => "Tracking Number";
}
