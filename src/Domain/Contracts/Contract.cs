/*
 * Message and saga-state shapes for a MassTransit pipeline. DatabaseSync and GeneralContract
 * implement ISaga, so each carries a CorrelationId. Both describe an entity, held as a string
 * alongside type names, plus routing details and a list of follow-up steps in ExecuteNext. Each
 * SyncInfo takes a sequence number from a process-wide static counter when it is constructed.
 * PropertyTransformation maps one property name to another between steps. The Json* classes wrap
 * queries, entities, models and key lookups as type names paired with string payloads.
 */
using MassTransit;

namespace FenlaLin.Domain.Contracts;

public class DatabaseSync : ISaga
{
    public string? Entity { get; set; }
    public string? DbEntityType { get; set; }
    public string? ObjectType { get; set; }
    public string? AltObjectType { get; set; }
    public bool IsEntityList { get; set; }
    public string? DbServiceType { get; set; }
    public DBOperationType OperationType { get; set; }
    public string? Uri { get; set; }
    public bool IsNextExecutionCall { get; set; }
    public string? RoutingKey { get; set; }
    public int ExecuteNextCount { get; set; }
    public bool IsForSpecificProject { get; set; }
    public string? ProjectName { get; set; }
    public bool ResponseRequired { get; set; }
    /// <summary>
    /// Defaults to true, so a message is published unless the sender turns this off explicitly.
    /// </summary>
    public bool PublishMessage { get; set; } = true;
    public Guid CorrelationId { get; set; }
    /// <summary>
    /// Starts as an empty list rather than null, so callers can add follow-up steps without
    /// checking for null first.
    /// </summary>
    public List<SyncInfo> ExecuteNext { get; set; } = new();
    public string? TransformationEntityType { get; set; }
    public string? TransformationServiceName { get; set; }
    public string? TransformationProjectName { get; set; }
    public List<PropertyTransformation> PropertyTransformations { get; set; } = new();
}

public class SyncInfo
{
    /// <summary>
    /// Static, so a single counter is shared by every SyncInfo in the process; only the constructor
    /// can advance it.
    /// </summary>
    public static int Count { get; private set; } = 0;

    /// <summary>
    /// Both flags default to true, so a new step uses its routing key and adds parameters unless a
    /// caller clears them.
    /// </summary>
    public bool UseRoutingKey { get; set; } = true;
    public bool AddParameter { get; set; } = true;
    public string? DbEntityType { get; set; }
    public int Seq { get; set; }
    public string? RoutingKey { get; set; }
    public string? ProjectName { get; set; }
    public string? Uri { get; set; }
    public string? Parameters { get; set; }
    public UriType UriType { get; set; }
    public List<PropertyTransformation> PropertyTransformations { get; set; } = new();

    public SyncInfo()
    {
        // Seq takes the counter's value before the increment: the first SyncInfo built in the
        // process gets 0, the next gets 1, and so on. A serializer that sets Seq after
        // construction still advances the counter but overwrites this value.
        Seq = Count;
        Count++;
    }
}

public class PropertyTransformation
{
    public string? FromPropertyName { get; set; }
    public string? ToPropertyName { get; set; }
}



public class GeneralContract : ISaga
{
    public string? Entity { get; set; }
    public string? DbEntityType { get; set; }
    public string? ObjectType { get; set; }
    public string? AltObjectType { get; set; }
    public int ObjectConsentKey { get; set; }
    public Guid PropserId { get; set; }
    public bool IsEntityList { get; set; }
    public string? DbServiceType { get; set; }
    public DBOperationType OperationType { get; set; }
    public string? Uri { get; set; }
    public bool IsNextExecutionCall { get; set; }
    public string? RoutingKey { get; set; }
    public int ExecuteNextCount { get; set; }
    public bool IsForSpecificProject { get; set; }
    public string? ProjectName { get; set; }
    public bool ResponseRequired { get; set; }
    public bool PublishMessage { get; set; } = true;
    public Guid CorrelationId { get; set; }
    public List<JobGroup>? JobGroups { get; set; }
    public List<SyncInfo> ExecuteNext { get; set; } = new();
}

public class ContractMetaData
{
    public int ContractApiKey { get; set; }
    public Type? Contract { get; set; }
    public Type? ContractModel { get; set; }

    public List<Type>? DbEntities { get; set; }
    public string[]? ContractProperties { get; set; }
}

public class JsonQuery : IJsonQuery
{
    /// <summary>
    /// Defaults to "Id", so a query names the key column only when it differs from that.
    /// </summary>
    public string? PkName { get; set; } = "Id";
    public string? PkType { get; set; }
    public string? PkValue { get; set; }
    public string? EntityType { get; set; }
}

public class JsonEntity : IJsonEntity
{
    public string? EntityType { get; set; }
    public string? EntityData { get; set; }
}

public class JsonModel : IJsonModel
{
    public string? ModelType { get; set; }
    public string? ModelData { get; set; }
    public string? EntityType { get; set; }
}

/// <summary>
/// TKey is unconstrained, so EntityId starts as default(TKey): null for reference types and zero
/// for numeric keys.
/// </summary>
public class JsonFetch<TKey> : IJsonFetch<TKey>
{
    public TKey? EntityId { get; set; }
    public string? TableName { get; set; }
    public string? EntityType { get; set; }
}
