/*
 * Comparison operators for filter conditions, numbered from 0 with None as 0. Most members carry a
 * readable Description label.
 */
using System.ComponentModel;

namespace FenlaLin.Common.Enums;
public enum RelationalOperator
{
    [Description("None")]
    None = 0,
    [Description("Equal To")]
    EqualTo = 1,
    [Description("Not Equal To")]
    NotEqualTo = 2,
    [Description("Greater Than")]
    GreaterThan = 3,
    [Description("Less Than")]
    LessThan = 4,
    [Description("Greater Than Equal To")]
    GreaterThanEqualTo = 5,
    [Description("Less Than Equal To")]
    LessThanEqualTo = 6,
    [Description("Contains")]
    Contains = 7,
    [Description("Starts With")]
    StartsWith = 8,
    [Description("Ends With")]
    EndsWith = 9,
    [Description("Any")]
    Any = 10,
    /// <summary>
    /// In has no Description attribute, unlike every other member, so any lookup of descriptions
    /// finds none for it.
    /// </summary>
    In = 11
}
