/*
 * Declares the settable members of an object scheduler: nullable Guids for a schedule date and an
 * interval, attendee bounds, an occurrence count and a recurrence flag.
 */
namespace FenlaLin.Domain.Entities.QuartzManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IObjectScheduler : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? ScheduleDateId { set; get; }
    /// <summary>
    /// MaxAttendees and MinAttendees are independent ints, so nothing here requires Min to be at
    /// most Max.
    /// </summary>
    int MaxAttendees { get; set; }
    Guid? ScheduleIntervalId { get; set; }
    int MinAttendees { set; get; }
    int NumberOfOccurrence { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsObjectScheduler { get; set; }
    bool? IsRecurring { get; set; }

}
