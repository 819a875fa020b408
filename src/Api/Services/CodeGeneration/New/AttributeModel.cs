namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents a C# attribute.
/// </summary>
public class AttributeModel : CodeModelBase
{
    /// <summary>
    /// Fixed discriminator: every attribute model reports "Attribute" as its Type.
    /// </summary>
    public override string Type => "Attribute";
    public string? Parameters { get; set; }
}
