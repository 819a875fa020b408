/*
 * Fluent contract for composing source text. Every With and Append call returns the builder, so
 * calls can be chained in the order the code should appear. Build returns the composed text as a
 * string, and Reset readies the builder for reuse.
 */
namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Fluent builder for composing source code
/// </summary>
public interface ICodeBuilder
{
    ICodeBuilder WithNamespace(string namespaceName);
    ICodeBuilder WithUsings(params string[] usings);
    ICodeBuilder WithClass(string className, string? baseClass = null, params string[] interfaces);
    ICodeBuilder WithInterface(string interfaceName, params string[] interfaces);
    ICodeBuilder WithAbstractClass(string className, string? baseClass = null, params string[] interfaces);
    /// <summary>
    /// The callback receives the builder, so the region body is written with the same chained
    /// calls.
    /// </summary>
    ICodeBuilder WithRegion(string regionName, Action<ICodeBuilder> regionContent);
    ICodeBuilder WithProperty(string type, string name, string? defaultValue = null, params string[] attributes);
    ICodeBuilder WithMethod(string returnType, string methodName, string parameters = "", string? body = null);
    ICodeBuilder WithAttribute(string attributeName, string? parameters = null);
    ICodeBuilder WithComment(string comment, bool isXmlDoc = false);
    ICodeBuilder AppendLine(string line = "");
    ICodeBuilder Append(string text);
    /// <summary>
    /// Close returns the builder like the other steps, so it can sit in the middle of a chain.
    /// </summary>
    ICodeBuilder Close();
    string Build();
    void Reset();
}
