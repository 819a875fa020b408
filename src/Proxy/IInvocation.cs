using System.Reflection;

namespace FenlaLin.Proxy
{
    /// <summary>
    /// Provides information and control over a method invocation on a proxy instance.
    /// </summary>
    public interface IInvocation
    {
        /// <summary>
        /// Gets the arguments passed to the invoked method.
        /// </summary>
        object[] Arguments { get; }

        /// <summary>
        /// Gets the generic type arguments for the invoked method.
        /// </summary>
        System.Type[] GenericArguments { get; }

        /// <summary>
        /// Gets the target object on which the method was invoked.
        /// </summary>
        object InvocationTarget { get; }

        /// <summary>
        /// Gets the method that was invoked on the proxy.
        /// </summary>
        MethodInfo Method { get; }

        /// <summary>
        /// Gets the method that should be invoked on the target object.
        /// </summary>
        MethodInfo MethodInvocationTarget { get; }

        /// <summary>
        /// Gets the proxy instance on which the method was invoked.
        /// </summary>
        object Proxy { get; }

        /// <summary>
        /// Gets or sets the return value of the invocation.
        /// Can be set by interceptors to modify method behavior.
        /// </summary>
        object ReturnValue { get; set; }

        /// <summary>
        /// Gets the type of the target object.
        /// </summary>
        System.Type TargetType { get; }

        /// <summary>
        /// Proceeds with the invocation to the next interceptor or the target method.
        /// </summary>
        void Proceed();

        /// <summary>
        /// Gets the value of the argument at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index of the argument.</param>
        /// <returns>The value of the argument.</returns>
        object GetArgumentValue(int index);

        /// <summary>
        /// Sets the value of the argument at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index of the argument.</param>
        /// <param name="value">The new value for the argument.</param>
        void SetArgumentValue(int index, object value);
    }
}
