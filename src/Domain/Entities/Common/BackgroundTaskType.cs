/*
 * Lists the states a background task can be in, numbered 0 to 3.
 */
namespace FenlaLin.Domain.Entities.Common;

public enum BackgroundTaskType
{
    Pending,
    Running,
    Completed,
    Failed
}
