using System;

namespace FenlaLin.Api.Services.Validation;

/// <summary>
/// At most one per property or field. The key is stored as given, unchecked.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class MelvolinValidateAttribute : Attribute
{
    public MelvolinValidateAttribute(string key)
    {
        Key = key;
    }

    public string Key { get; set; }
    /// <summary>
    /// Determines whether this field is required or not.
    /// </summary>
    public bool Required { get; set; } = true;
}
