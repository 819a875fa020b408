/*
 * Implements MassTransit's IExecuteActivity explicitly and forwards Execute to the abstract
 * ExecuteActivity, which subclasses override as a public method.
 */
using MassTransit;

namespace FenlaLin.Component.Activities;

public abstract class ActivityCoreBase<TArgument> : IExecuteActivity<TArgument>
      where TArgument : AutorunActivityArgument
{
    Task<ExecutionResult> IExecuteActivity<TArgument>.Execute(ExecuteContext<TArgument> context)
    {
        return ExecuteActivity(context);
    }

    public abstract Task<ExecutionResult> ExecuteActivity(ExecuteContext<TArgument> context);
}
