/*
 * Abstract Quartz job whose Execute passes straight to ExecuteJob. Subclasses get the scope
 * factory to create their own per-run service scopes.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;

namespace FenlaLin.Api.Services.Schedule.Jobs;

public abstract class ScheduleJobBase : IJob
{
    protected ScheduleJobBase(IServiceScopeFactory scopeFactory)
    {
        ScopeFactory = scopeFactory;
    }

    protected IServiceScopeFactory ScopeFactory { get; }

    public virtual Task Execute(IJobExecutionContext context)
    {
        return ExecuteJob(context);
    }

    public abstract Task ExecuteJob(IJobExecutionContext context);
}
