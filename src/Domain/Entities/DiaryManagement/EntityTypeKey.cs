namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Fixed entity keys of the reservation types; they take free numbers of the 902xx range the
/// other diary entities use.
/// </summary>
public enum EntityTypeKey
{
    Reservation = 90218,
    ReservationDetail = 90219,
}
