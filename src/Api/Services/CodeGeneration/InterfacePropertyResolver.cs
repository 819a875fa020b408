/*
 * Turns the public instance properties of an inherited type into numbered code-generation property
 * rows, keeping the first property of each name. ToTypeName writes each property type as C# source
 * text, recursing through nullable and generic arguments. The work is synchronous and is returned
 * as a completed task.
 */
using System.Reflection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration;

/// <summary>
/// Resolves the properties an inherited interface brings, by reflection over the type named in the inheritance
/// (TypeAssemblyQualifiedName, else InheritingTypeNamespace.Name). A type that cannot be loaded yields no properties.
/// </summary>
public class InterfacePropertyResolver : IInterfacePropertyResolver
{
    private static readonly Dictionary<Type, string> Aliases = new()
    {
        [typeof(bool)] = "bool", [typeof(byte)] = "byte", [typeof(short)] = "short", [typeof(int)] = "int",
        [typeof(long)] = "long", [typeof(float)] = "float", [typeof(double)] = "double", [typeof(decimal)] = "decimal",
        [typeof(char)] = "char", [typeof(string)] = "string", [typeof(object)] = "object"
    };

    public Task<List<EntityDetailCodeGenerationModel>> GetInterfacePropertiesAsync(ModelInheritanceCoreCodeGenerationModel inheritance)
    {
        // Without an assembly in the name, Type.GetType searches only the calling assembly and the
        // core library.
        var type = Type.GetType(inheritance.TypeAssemblyQualifiedName ?? $"{inheritance.InheritingTypeNamespace}.{inheritance.Name}");
        if (type == null)
            return Task.FromResult(new List<EntityDetailCodeGenerationModel>());

        // An interface does not list the properties of the interfaces it extends, so those are added.
        var types = type.IsInterface ? type.GetInterfaces().Prepend(type) : [type];
        // seqNo is captured by the lambda and bumped while ToList enumerates, so rows get 1, 2, 3
        // in the order of the distinct properties.
        var seqNo = 0;
        // The type itself is prepended and GroupBy keeps first-seen order, so a name the type
        // declares wins over the same name on an extended interface.
        var properties = types
            .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            .GroupBy(p => p.Name).Select(g => g.First())
            .Select(p => new EntityDetailCodeGenerationModel
            {
                EntityId = inheritance.EntityId,
                Name = p.Name,
                DataType = ToTypeName(p.PropertyType),
                SeqNo = ++seqNo,
                ExtendedData = new Dictionary<string, object> { ["IsGenericType"] = p.PropertyType.ContainsGenericParameters }
            })
            .ToList();

        return Task.FromResult(properties);
    }

    private static string ToTypeName(Type type)
    {
        if (Nullable.GetUnderlyingType(type) is { } underlying)
            return ToTypeName(underlying) + "?";
        if (Aliases.TryGetValue(type, out var alias))
            return alias;
        if (!type.IsGenericType)
            return type.Name;
        // List<int?> has the Name "List`1"; the text before the backtick plus the recursed
        // arguments gives "List<int?>", and Dictionary<string, long> gives "Dictionary<string,
        // long>".
        return $"{type.Name[..type.Name.IndexOf('`')]}<{string.Join(", ", type.GetGenericArguments().Select(ToTypeName))}>";
    }
}
