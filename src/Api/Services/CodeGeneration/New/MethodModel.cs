/*
 * Describes a method for code generation: the return type defaults to "void", the parameter and
 * attribute lists start empty and non-null, and Body may be null.
 */
using System.Collections.Generic;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents a C# method code model.
/// </summary>
public class MethodModel : CodeModelBase
{
    public override string Type => "Method";
    public string ReturnType { get; set; } = "void";
    public List<ParameterModel> Parameters { get; set; } = new();
    public List<AttributeModel> Attributes { get; set; } = new();
    public string? Body { get; set; }
}
