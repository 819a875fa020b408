/*
 * Base for MassTransit courier activities that also compensate, adding an abstract Compensate step
 * to ActivityCoreBase's execution.
 */
using MassTransit;

namespace FenlaLin.Component.Activities
{
    public abstract class ActivityCore<TArgument, TLog> : ActivityCoreBase<TArgument>, IActivity<TArgument, TLog>
        where TArgument : AutorunActivityArgument
        where TLog : AutorunActivityLog
    {

        public abstract Task<CompensationResult> Compensate(CompensateContext<TLog> context);
    }
}
