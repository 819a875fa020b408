using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Extensions;

/// <summary>
/// Job helpers of the entity controller and EntityActionService, which both import this namespace.
/// </summary>
public static class JobCommonModelExtensions
{
    /// <summary>
    /// Gives the job what its activity defines: the members IActivity and ITimeDuration declare, wherever the job has
    /// a property of the same name and type. The job keeps its own id, keys and entity data.
    /// </summary>
    public static void SetActivityProperties(this JobCommonModel job, ActivityCommonDto activity)
    {
        var names = typeof(IActivity).GetProperties().Concat(typeof(ITimeDuration).GetProperties()).Select(p => p.Name).ToArray();
        activity.CopySelectedProperties(job, names);
    }
}
