/*
 * An event number string with optional current game and activity ids.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISportsEventInfo {
    string EventNumber { get; set; }
    Guid? CurrentGameId { get; set; }
    Guid? CurrentActivityId { get; set; }
}
