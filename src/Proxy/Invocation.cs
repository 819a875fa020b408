/*
 * Carries one intercepted call: the method, its argument array, the proxy and target, and a
 * delegate that Proceed runs to reach the underlying implementation, storing its result in
 * ReturnValue.
 */
using System;
using System.Reflection;

namespace FenlaLin.Proxy;

public class Invocation : IInvocation
{
    private readonly MethodInfo _method;
    private readonly object[] _arguments;
    private readonly object _proxy;
    private readonly object _target;
    private readonly Type _targetType;
    private readonly Func<object[], object> _proceed;

    public Invocation(
        MethodInfo method,
        object[] arguments,
        object proxy,
        object target,
        Type targetType,
        Func<object[], object> proceed)
    {
        _method = method;
        _arguments = arguments;
        _proxy = proxy;
        _target = target;
        _targetType = targetType;
        _proceed = proceed;
    }

    public object[] Arguments => _arguments;

    public Type[] GenericArguments => _method.GetGenericArguments();

    public object InvocationTarget => _target;

    public MethodInfo Method => _method;

    /// <summary>
    /// Returns the same MethodInfo as Method; no separate target-side method is resolved.
    /// </summary>
    public MethodInfo MethodInvocationTarget => _method;

    public object Proxy => _proxy;

    public object ReturnValue { get; set; }

    public Type TargetType => _targetType;

    public void Proceed()
    {
        ReturnValue = _proceed.Invoke(_arguments);
    }

    public object GetArgumentValue(int index)
    {
        return _arguments[index];
    }

    public void SetArgumentValue(int index, object value)
    {
        // Writes into the array that Proceed later hands to the delegate, so a change made before
        // Proceed reaches the target call.
        _arguments[index] = value;
    }
}
