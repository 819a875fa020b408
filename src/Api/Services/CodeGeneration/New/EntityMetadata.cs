namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents metadata for an entity, typically derived from a database table.
/// </summary>
public class EntityMetadata
{
}
