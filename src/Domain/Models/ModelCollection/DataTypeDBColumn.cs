namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Database column type names.
/// </summary>
public static class DataTypeDBColumn
{
    public const string Jsonb = "jsonb";
}
