namespace FenlaLin.Domain.Configuration;

/// <summary>
/// PostgreSQL column type names for Column(TypeName = ...).
/// </summary>
public static class ColumnConstant
{
    public const string ColumnType_Jsonb = "jsonb";
    public const string ColumnType_Timestamptz = "timestamptz";
}
