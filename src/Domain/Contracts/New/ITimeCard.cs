using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines a reusable daily time template used to generate open time blocks before matching with appointments.
/// </summary>
public interface ITimeCard : ITimeDuration
{
	/// <summary>
	/// Template fields for generating time slots; SlotLength divides ShiftLength into slots. For
	/// example, an 8-hour shift with 30-minute slots gives 16 slots.
	/// </summary>
	TimeSpan? Delay { get; set; }
	TimeSpan? SlotLength { get; set; }     // e.g. 00:30:00
	TimeSpan? ShiftLength { get; set; }

	string RecurrenceRule { get; set; }  // e.g. "Weekly on Mon,Tue"
										 // Also inherits TimeZoneId from ITime if needed
}
