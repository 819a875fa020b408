namespace FenlaLin.Domain.Enums;

/// <summary>
/// Zero is None, so an unset infographic on route, zone or UPRN records means no infographic.
/// </summary>
public enum InfographicType
{
    None = 0,
    TextOnly = 1,    //normal card
    IconOnly = 2,    //favroite icon card
    IconOnTop = 3,
    IconOnLeft = 4, 
    IconOnRight = 5,
    IconOnBottom = 6,
    Info = 7,
    Circle = 8,
    // Other names for the members above.
    Default = None,
    NoGraphic = None,
    Normal = TextOnly,
    Icon = IconOnly,
}
