/*
 * Card shapes plus page and tab layouts; None is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum CardView
{
    None = 0,
    CircleCard = 1,
    LandscapeCard = 2,
    PortraitCard = 3,
    SquareCard = 4,
    Page = 5,
    Tab = 6,
}
