namespace FenlaLin.Component.StateMachines.StateMachineActivities
{
    using MassTransit;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// BaseStateMachineActivity can be derived to create custom state machine activities.
    /// You don't have to use it, MT will respect any type that implements IStateMachineActivity interface
    /// </summary>
    public abstract class StateMachineActivityBase<TSaga, TMessage> : IStateMachineActivity<TSaga, TMessage>
        where TSaga : class, ISagaBase
        where TMessage : class
    {
        /// <summary>
        /// Sealed-in pattern: derived classes put their logic in ExecuteActivity rather than
        /// overriding this.
        /// </summary>
        public virtual async Task Execute(BehaviorContext<TSaga, TMessage> context, IBehavior<TSaga, TMessage> next)
        {
            await ExecuteActivity(context, next).ConfigureAwait(false);
        }

        public abstract void Accept(StateMachineVisitor visitor);
        /// <summary>
        /// Implementations must call next.Execute themselves, or the behavior chain stops here.
        /// </summary>
        public abstract Task ExecuteActivity(BehaviorContext<TSaga, TMessage> context, IBehavior<TSaga, TMessage> next);
        public abstract Task Faulted<TException>(
            BehaviorExceptionContext<TSaga, TMessage, TException> context,
            IBehavior<TSaga, TMessage> next)
            where TException : Exception;
        public abstract void Probe(ProbeContext context);
    }

}
