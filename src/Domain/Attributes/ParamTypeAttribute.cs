namespace FenlaLin.Domain.Attributes;

/// <summary>
/// Kind of parameter a contract property supplies.
/// </summary>
public enum ParameterType
{
    ObjectColumn
}

/// <summary>
/// How a parameter is matched against its target; values combine.
/// </summary>
[Flags]
public enum ParameterOperand
{
    None = 0,
    Relative = 1,
    Inverse = 2,
    Match = 4,
    External = 8,
    Required = 16
}

/// <summary>
/// Marks a contract property as a parameter: its kind, the type it looks up, how it is matched and
/// the consent type that governs it.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class ParamTypeAttribute : Attribute
{
    public ParamTypeAttribute(ParameterType parameterType, Type lookupType = null, ParameterOperand operandType = ParameterOperand.None, Type consentType = null)
    {
        ParameterType = parameterType;
        LookupType = lookupType;
        OperandType = operandType;
        ConsentType = consentType;
    }

    public ParameterType ParameterType { get; }
    public Type LookupType { get; }
    public ParameterOperand OperandType { get; }
    public Type ConsentType { get; }
}

/// <summary>
/// Consent kinds named in <see cref="ParamTypeAttribute"/>.
/// </summary>
public static class ConsentCollection
{
    public sealed class PrivacyPolicy { }
}
