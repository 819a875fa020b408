/*
 * Values one to five, where Single aliases DialOne; zero, the default, has no name.
 */
namespace FenlaLin.Domain.Enums;

public enum DialNumber
{
    DialOne=1,
    DialTwo=2,
    DialThree=3,
    DialFour=4,
    DialFive=5,
    Single=DialOne,
}
