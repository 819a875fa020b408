namespace FenlaLin.Domain.Attributes;

/// <summary>
/// How a property maps to its entity column: a plain property, a lookup or a foreign key.
/// </summary>
public enum EntityPropertyType
{
    Property,
    Lookup,
    ForeignKey
}

/// <summary>
/// Marks a contract property as an entity column of the given kind; length 0 means no length given.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class EntityColumnAttribute : Attribute
{
    public EntityColumnAttribute(EntityPropertyType propertyType = EntityPropertyType.Property, int length = 0)
    {
        PropertyType = propertyType;
        Length = length;
    }

    public EntityPropertyType PropertyType { get; }
    public int Length { get; }
}
