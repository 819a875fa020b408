/*
 * Declares the settable members of an action scheduler, adding a message, delivery and read flags,
 * recurrence settings and three time thresholds to the inherited members.
 */
namespace FenlaLin.Domain.Entities.QuartzManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IActionScheduler : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? FormId { get; set; }
    string MetaMessage { get; set; }
    int? MetaMessageLingoKey { get; set; }
    bool? IsDelivered { get; set; }
    bool? IsMessageRead { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsRecurring { get; set; }
    int NumberOfOccurrence { get; set; }
    Guid? ScheduleIntervalId { set; get; }
    /// <summary>
    /// The three nullable DateTime values pair by name with the IsNotification, IsActivity and
    /// IsForm flags below, though nothing here ties them together.
    /// </summary>
    DateTime? NotificationBefore { get; set; }
    DateTime? ActivityBefore { get; set; }
    DateTime? FormBefore { get; set; }
    bool? IsNotification { get; set; }
    bool? IsActivity { get; set; }
    bool? IsForm { get; set; }

}
