/*
 * Explicit values keep each reservation state's number fixed even if the members are reordered.
 */
namespace FenlaLin.Domain.Contracts;
public enum ReservationStatus
{
    Active = 0,
    Confirmed = 1,
    Expired = 2,
    Cancelled = 3
}
