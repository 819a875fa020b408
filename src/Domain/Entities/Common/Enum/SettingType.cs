using System.ComponentModel;
using System.Runtime.Serialization;

namespace FenlaLin.Domain.Entities.Common.Enum;

/// <summary>
/// SettingType enum
/// </summary>
public enum SettingType
{
    /// <summary>
    /// None
    /// </summary>
    None,
    /// <summary>
    /// PopulateFromSingleProperty
    /// </summary>
    [Description("PopulateFromSingleProperty")]
    [EnumMember(Value = "PopulateFromSingleProperty")]
    PopulateFromSingleProperty
};
