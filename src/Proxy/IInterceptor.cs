namespace FenlaLin.Proxy
{
    /// <summary>
    /// Represents an interceptor that can handle method invocations on dynamic proxy instances.
    /// </summary>
    public interface IInterceptor
    {
        /// <summary>
        /// When false, the interceptor lets calls through without loading anything.
        /// </summary>
        bool IsInterceptEnabled { get; set; }

        /// <summary>
        /// Marks a property as already loaded so later access skips the remote call.
        /// </summary>
        void MarkAsLoaded(string propertyName);

        /// <summary>
        /// Intercepts a method invocation on a proxy instance.
        /// </summary>
        /// <param name="invocation">The invocation context containing method, arguments, and target information.</param>
        void Intercept(IInvocation invocation);
    }

    /// <summary>
    /// Defines a factory abstraction for creating interceptor instances for a given target object.
    /// </summary>
    /// <remarks>Implementations of this interface are responsible for producing appropriately configured <see
    /// cref="IInterceptor"/> instances that can be used to intercept method calls on the specified target. This
    /// abstraction enables flexible creation of interceptors, supporting scenarios such as dynamic proxy generation and
    /// cross-cutting concerns like logging or validation.</remarks>
    public interface IInterceptorFactory
    { 
        /// <summary>
        /// Creates and configures an interceptor for the specified target object.
        /// </summary>
        /// <remarks>The returned interceptor can be used to add behavior such as logging, validation, or
        /// transaction management around method calls on the target object. Typically, this is used with dependency
        /// injection containers or interception frameworks to enable cross-cutting concerns.</remarks>
        /// <param name="target">The target object for which the interceptor will be created. Cannot be null.</param>
        /// <returns>An instance of <see cref="IInterceptor"/> that can intercept method calls on the specified target.</returns>
        IInterceptor Create(object target);
    }
}
