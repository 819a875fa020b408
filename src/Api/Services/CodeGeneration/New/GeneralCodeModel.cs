/*
 * Concrete code model node types. Project, entity, interface and property nodes each report a
 * fixed Type name. GeneralCodeModel is the generic node that the mapping extensions create, and it
 * is the only one of these types whose Type can be assigned. GeneralCodeModel uses a long key and
 * itself as the parent and child type, so its Parent and Children are typed as GeneralCodeModel.
 */
using FenlaLin.Api.Services.CodeGeneration.New.Extensions;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration.New;

public class ProjectModel : CodeModelBase
{
    /// <summary>
    /// Only the getter is overridden, so assigning Type still reaches the base setter and throws
    /// NotSupportedException. The same holds for the entity, interface and property nodes.
    /// </summary>
    public override string Type { get => "Project"; }

    public ProjectType ProjectType { get; set; }
    public string Namespace { get; set; } = string.Empty;
    public string TargetFramework { get; set; } = "net8.0";
    public List<string> PackageReferences { get; set; } = [];
    public List<EntityModel> Entities { get; set; } = [];
}

public class EntityModel : CodeModelBase
{
    public override string Type { get => "Entity"; }
    public string? Namespace { get; set; }
    public string[]? Usings { get; set; }
    public List<PropertyModel> PropertiesDefined { get; set; } = [];
    public List<MethodModel> Methods { get; set; } = [];
    public EntityMetadata Metadata { get; set; } = new();
    public List<InterfaceModel> InheritedInterfaces { get; set; } = [];
}

public class GeneralCodeModel<T, TKey> : CodeModelBase<T, TKey> where T : class, ICodeModel<TKey>
{
}

public class GeneralCodeModel : GeneralCodeModel<GeneralCodeModel, long>
{
    /// <summary>
    /// Overriding both accessors replaces the throwing setter. There is no initializer, so Type
    /// starts unset until assigned.
    /// </summary>
    public override string Type { get; set; }
    public EntityMetadata Metadata { get; set; } = new();

}

public class InterfaceModel : CodeModelBase
{
    public override string Type { get => "Interface"; }
    public List<PropertyModel> PropertiesDefined { get; set; } = [];
}

public class PropertyModel : CodeModelBase
{
    public override string Type { get => "Property"; }
    public string DataType { get; set; } = string.Empty;
    public bool IsNullable { get; set; }
    public bool IsReadOnly { get; set; }
    public object? DefaultValue { get; set; }
    public string? Group { get; set; }
    public List<AttributeModel> Attributes { get; set; } = [];
    public PropertyMetadata Metadata { get; set; } = new();

    /// <summary>
    /// Defaults to "Entity" when the origin of the property is not set.
    /// </summary>
    public string Source { get; set; } = "Entity";
}
