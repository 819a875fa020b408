/*
 * Time bucket sizes in ascending order, numbered from 1, so 0 matches no member.
 */
namespace FenlaLin.Common.Enums;

public enum BucketType
{
    Seconds = 1,
    Minutes = 2,
    Hours = 3,
    Days = 4,
    Week = 5,
}
