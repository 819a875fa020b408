// Stand-in for the maker's Melvolin.Resource attribute library (not served): the metadata attributes
// the entity files put on their members, with the arguments they pass. Nothing reads them at run time.
namespace Melvolin.Resource.Attributes;

/// <summary>The member's value is computed, not entered.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class ComputedAttribute : Attribute
{
    public ComputedAttribute(bool isComputed = true) => IsComputed = isComputed;
    public bool IsComputed { get; }
}

/// <summary>The member is left out of generated forms and lists.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class IgnoreAttribute : Attribute { }

/// <summary>The member depends on another record being present.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class DependencyAttribute : Attribute { }

/// <summary>The member points at the owning (parent) record of the given type.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class ParentAttribute : Attribute
{
    public ParentAttribute(Type parentType = null) => ParentType = parentType;
    public Type ParentType { get; }
}

/// <summary>The member refers to a record of the given type.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class ReferenceAttribute : Attribute
{
    public ReferenceAttribute(Type referenceType) => ReferenceType = referenceType;
    public Type ReferenceType { get; }
}

/// <summary>Class-level metadata, such as the help page address.</summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
public class ClassAttribute : Attribute
{
    public string HelpTextUrl { get; set; }
}
