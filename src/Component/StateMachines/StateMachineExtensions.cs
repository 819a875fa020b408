/*
 * Reads the leading decimal digits of an integer state code.
 */
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

public static class StateMachineExtensions
{
    /// <summary>
    /// The first digit becomes the phase: 312 gives "3", so Phase 3.
    /// </summary>
    public static Phase GetPhase(this int code) => (Phase)code.ToString()[..1].ConvertToInt();
    public static StateCode GetStateCode(this int code)
    {
        string stateNum = code.ToString();
        // One-digit codes use that digit and longer ones the first two: 312 gives 31 and 7 gives
        // 7, while 0 yields StateCode.None.
        int index = stateNum.Length == 1 ? stateNum.Length : 2;
        StateCode stateCode = (StateCode)code.ToString()[..index].ConvertToInt();
        if (stateCode != 0)
        {
            return stateCode;
        }
        return StateCode.None;
    }
}
