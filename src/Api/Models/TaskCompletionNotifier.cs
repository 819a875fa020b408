/*
 * Completion finishes once SetCompleted runs; a second call throws, as SetResult does.
 */
namespace FenlaLin.Api.Models;

public class TaskCompletionNotifier
{
    private TaskCompletionSource<bool> _tcs = new TaskCompletionSource<bool>();
    public Task Completion => _tcs.Task;
    public void SetCompleted() => _tcs.SetResult(true);
}
