/*
 * Lifecycle phases whose numbers do not follow workflow order, with InProgress at 9.
 */
namespace FenlaLin.Domain.Enums;

public enum Phase
{
    None = 0,
    Initial= 1,
    Complete=2,
    Accept = 3,
    Reject  =4,
    Reserve=5,
    Processed = 6,
    Fault = 7,
    Cancel =8,
    InProgress=9,
}
