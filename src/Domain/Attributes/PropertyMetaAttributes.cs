namespace FenlaLin.Domain.Attributes;

/// <summary>
/// The property is left out when an update is validated.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class ExcludeDataUpdateValidatorAttribute : Attribute { }

/// <summary>
/// The property's value is stored encrypted.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class EncryptAttribute : Attribute { }

/// <summary>
/// Version of the migration that introduced the property.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class MigrationPropAttribute : Attribute
{
    public MigrationPropAttribute(int version) => Version = version;
    public int Version { get; }
}
