namespace FenlaLin.Domain.Entities.DiaryManagement;
/// <summary>
/// Represents the base properties for a user calendar booking.
/// </summary>
public class UserCalendarBookingCommonModel : UserCalendarBookingCommonBase
{
}
