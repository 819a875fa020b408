/*
 * Adds a read-only, nullable duration to the time window, supplied by each implementer.
 */
namespace FenlaLin.Domain.Contracts.New
{
  public interface ITimeDuration : ITime
  {
    TimeSpan? TimeDuration { get; }
  }
}
