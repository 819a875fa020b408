namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents metadata for a property, typically derived from a database column.
/// </summary>
public class PropertyMetadata
{
}
