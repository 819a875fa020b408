namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents a C# method parameter.
/// </summary>
public class ParameterModel : CodeModelBase
{
    public override string Type => "Parameter";
    /// <summary>
    /// DataType defaults to an empty string rather than null.
    /// </summary>
    public string DataType { get; set; } = string.Empty;
    public object? DefaultValue { get; set; }
}
