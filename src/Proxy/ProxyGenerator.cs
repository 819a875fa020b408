/*
 * Builds runtime subclasses of entity types that route overridable members through an
 * IInterceptor, then fills each new proxy from the original object. CreateClassProxy looks up or
 * emits the proxy type for the target's runtime type, constructs it with the target and a freshly
 * created interceptor, and copies property values across. During that copy, virtual or
 * navigation-attributed reference values and collection items are wrapped in proxies recursively,
 * and a per-thread map makes shared or cyclic references resolve to one proxy. Each emitted
 * override packs its call into an Invocation whose proceed delegate invokes the method on the
 * original target by reflection.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace FenlaLin.Proxy;

public class ProxyGenerator
{
    /// <summary>
    /// One generated type per target runtime type for the whole process; GetOrAdd may run the
    /// factory more than once under contention, which the unique type names tolerate.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, Type> _proxyTypes = new();
    /// <summary>
    /// Single dynamic module for every proxy; with Run access its types are not collectible, so
    /// they stay loaded even after Clear.
    /// </summary>
    private static readonly ModuleBuilder _moduleBuilder =
        AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("DynamicProxyProxies"), AssemblyBuilderAccess.Run)
                       .DefineDynamicModule("DynamicProxyModule");

    private readonly IInterceptorFactory _interceptorFactory;

    /// <summary>
    /// Maps each object already copied on this thread to its proxy, so shared or cyclic references
    /// reuse one proxy.
    /// </summary>
    [ThreadStatic]
    private static Dictionary<object, object> _copiedProxies;

    public ProxyGenerator(IInterceptorFactory interceptorFactory)
    {
        _interceptorFactory = interceptorFactory
            ?? throw new ArgumentNullException(nameof(interceptorFactory));
    }

    /// <summary>
    /// Only empties the cache; the next request emits a new proxy type under a new name, while
    /// existing proxies keep their old type.
    /// </summary>
    public static void Clear() => _proxyTypes.Clear();

    public T CreateClassProxy<T>(T target) where T : class
    {
        if (target is null) throw new ArgumentNullException(nameof(target));

        var targetType = target.GetType();
        // Keyed by the runtime type, not T, so a derived entity passed as its base type gets a
        // proxy of the derived type, which still casts to T.
        var proxyType = _proxyTypes.GetOrAdd(targetType, t => CreateProxyType(t));
        var interceptor = _interceptorFactory.Create(target);
        var proxyInstance = (T)Activator.CreateInstance(proxyType, target, interceptor);
        // Saves the outer map so a nested CreateClassProxy on this thread gets its own map and the
        // outer one is restored in finally; reference equality keeps two distinct entities that
        // override Equals from sharing one proxy.
        var previousCopiedProxies = _copiedProxies;
        _copiedProxies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
        try
        {
            CopyPropertiesFromTarget(target, proxyInstance, interceptor);
        }
        finally
        {
            _copiedProxies = previousCopiedProxies;
        }
        return proxyInstance;

    }

    /// <summary>
    /// Builds a sealed proxy type deriving from the given type that routes overridable members through an interceptor.
    /// </summary>
    /// <param name="targetType">The type to derive the proxy from.</param>
    /// <returns>The created proxy type.</returns>
    public Type CreateProxyType(Type targetType)
    {
        // A GUID suffix keeps names unique in the shared module, so a second build for the same
        // entity after Clear cannot clash with the first.
        string proxyName = $"{targetType.Name}Proxy_{Guid.NewGuid():N}";
        TypeBuilder typeBuilder = _moduleBuilder.DefineType(
            proxyName,
            TypeAttributes.Public | TypeAttributes.Sealed,
            targetType
        );

        FieldBuilder interceptorField = typeBuilder.DefineField(
            "_interceptor", typeof(IInterceptor), FieldAttributes.Private | FieldAttributes.InitOnly
        );
        FieldBuilder targetField = typeBuilder.DefineField(
            "_target", targetType, FieldAttributes.Private | FieldAttributes.InitOnly
        );

        // The constructor takes (target, interceptor); argument 1 is stored in _target and
        // argument 2 in _interceptor, and no argument is passed to the base constructor.
        ConstructorBuilder ctorBuilder = typeBuilder.DefineConstructor(
            MethodAttributes.Public,
            CallingConventions.Standard,
            [targetType, typeof(IInterceptor)]
        );

        ILGenerator ctorIL = ctorBuilder.GetILGenerator();
        ctorIL.Emit(OpCodes.Ldarg_0);

        // Picks the constructor to chain to: the target type's parameterless one, including
        // non-public ones, else its base type's, else object's.
        var defaultCtor = targetType.GetConstructor(
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
            null,
            Type.EmptyTypes,
            null
        );
        if (defaultCtor == null && targetType.BaseType != null)
        {
            defaultCtor = targetType.BaseType.GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                Type.EmptyTypes,
                null
            );
        }

        if (defaultCtor == null)
        {
            defaultCtor = typeof(object).GetConstructor(Type.EmptyTypes);
        }
        ctorIL.Emit(OpCodes.Call, defaultCtor);

        ctorIL.Emit(OpCodes.Ldarg_0);
        ctorIL.Emit(OpCodes.Ldarg_2);
        ctorIL.Emit(OpCodes.Stfld, interceptorField);

        ctorIL.Emit(OpCodes.Ldarg_0);
        ctorIL.Emit(OpCodes.Ldarg_1);
        ctorIL.Emit(OpCodes.Stfld, targetField);

        ctorIL.Emit(OpCodes.Ret);

        // Candidates are overridable, non-abstract instance methods, including property accessors
        // and object's virtual members such as ToString, Equals and GetHashCode.
        foreach (var method in targetType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (method.IsVirtual && !method.IsFinal && !method.IsStatic && !method.IsPrivate && !method.IsAbstract)
            {
                // Skip virtual accessor methods for primitive and string properties
                // They don't need interception and would cause issues with MethodInvocationTarget
                if (method.IsSpecialName && (method.Name.StartsWith("get_") || method.Name.StartsWith("set_")))
                {
                    // Both prefixes are four characters, so get_Age gives Age; decimal or DateTime
                    // properties are not primitive and stay intercepted. Skipped accessors run the
                    // base implementation on the proxy's own fields, which is why values are
                    // copied into the proxy afterwards.
                    var propertyName = method.Name.Substring(4); // Remove "get_" or "set_" prefix
                    var property = targetType.GetProperty(propertyName,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (property != null && (property.PropertyType.IsPrimitive || property.PropertyType == typeof(string)))
                    {
                        continue; // Skip this method - don't generate interception code for primitive properties
                    }
                }

                // Skip methods that are explicitly handled by ODataNavigationPropertyAttribute to avoid overriding the property override
                // Example Public virtual Customer? Customer I don't want to override set_Customer() or get_Customer() rather I want
                // To override the property.
                // This is usually handled later in the code: foreach (var property in targetType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                var isHandledByODataProperty = false;
                // Rescans every property for each candidate method, so the cost grows with methods
                // times properties.
                foreach (var prop in targetType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (prop.GetCustomAttribute<ODataNavigationPropertyAttribute>() != null)
                    {
                        // Check if this method is either the getter or setter for this property
                        if ((prop.CanRead && prop.GetMethod == method) ||
                            (prop.CanWrite && prop.SetMethod == method))
                        {
                            isHandledByODataProperty = true;
                            break;
                        }
                    }
                }

                if (!isHandledByODataProperty)
                {
                    GenerateInterceptionCode(typeBuilder, method, interceptorField, targetField);
                }
            }
        }

        // Attribute-marked properties get their accessors overridden here, together with a
        // property of the same name defined on the proxy.
        foreach (var property in targetType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (property.GetCustomAttribute<ODataNavigationPropertyAttribute>() is not null)
            {
                GeneratePropertyInterceptionCode(typeBuilder, property, interceptorField, targetField);
            }
        }

        return typeBuilder.CreateType();
    }


    private void GeneratePropertyInterceptionCode(TypeBuilder typeBuilder, PropertyInfo property, FieldBuilder interceptorField, FieldBuilder targetField)
    {
        var prop = typeBuilder.DefineProperty(property.Name, property.Attributes, property.PropertyType, null);

        if (property.CanRead)
        {
            var getMethod = property.GetMethod;
            // Abstract is cleared so the override can carry a body; the getter takes no parameters
            // and the setter below takes one value of the property type.
            var getMethodBuilder = typeBuilder.DefineMethod(getMethod.Name, getMethod.Attributes & ~MethodAttributes.Abstract, getMethod.ReturnType, Type.EmptyTypes);
            var getIl = getMethodBuilder.GetILGenerator();

            GenerateInterceptionCode(getIl, getMethod, interceptorField, targetField);

            prop.SetGetMethod(getMethodBuilder);
            typeBuilder.DefineMethodOverride(getMethodBuilder, getMethod);
        }

        if (property.CanWrite)
        {
            var setMethod = property.SetMethod;
            var setMethodBuilder = typeBuilder.DefineMethod(setMethod.Name, setMethod.Attributes & ~MethodAttributes.Abstract, setMethod.ReturnType, new[] { property.PropertyType });
            var setIl = setMethodBuilder.GetILGenerator();

            GenerateInterceptionCode(setIl, setMethod, interceptorField, targetField);

            prop.SetSetMethod(setMethodBuilder);
            typeBuilder.DefineMethodOverride(setMethodBuilder, setMethod);
        }
    }

    private void GenerateInterceptionCode(TypeBuilder typeBuilder, MethodInfo method, FieldBuilder interceptorField, FieldBuilder targetField)
    {
        // Same name and signature as the base method with Abstract removed; DefineMethodOverride
        // then binds this body to that base slot.
        var methodBuilder = typeBuilder.DefineMethod(method.Name, method.Attributes & ~MethodAttributes.Abstract, method.ReturnType, GetParameterTypes(method));
        var il = methodBuilder.GetILGenerator();

        GenerateInterceptionCode(il, method, interceptorField, targetField);

        typeBuilder.DefineMethodOverride(methodBuilder, method);
    }

    private void GenerateInterceptionCode(ILGenerator il, MethodInfo method, FieldBuilder interceptorField, FieldBuilder targetField)
    {
        // The emitted body amounts to: build Invocation(method, args, this, _target,
        // declaringType, CreateProceedDelegate(_target, method)), pass it to
        // _interceptor.Intercept, then return its ReturnValue converted to the method's return
        // type.
        var invocationLocal = il.DeclareLocal(typeof(IInvocation));

        // The interceptor is pushed first and stays beneath the constructor arguments until
        // Intercept is called.
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, interceptorField);

        il.Emit(OpCodes.Ldtoken, method);
        // A generic declaring type needs the two-handle overload so the MethodInfo resolves
        // against the closed generic type.
        if (method.DeclaringType.IsGenericType)
        {
            il.Emit(OpCodes.Ldtoken, method.DeclaringType);
            il.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", [typeof(RuntimeMethodHandle), typeof(RuntimeTypeHandle)]));
        }
        else
        {
            il.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", [typeof(RuntimeMethodHandle)]));
        }
        il.Emit(OpCodes.Castclass, typeof(MethodInfo));

        var parameters = method.GetParameters();
        il.Emit(OpCodes.Ldc_I4, parameters.Length);
        il.Emit(OpCodes.Newarr, typeof(object));
        // Argument 0 is the proxy itself, so parameter i comes from argument i + 1; value types
        // are boxed to fit the object array, e.g. an int parameter becomes a boxed int.
        for (int i = 0; i < parameters.Length; i++)
        {
            il.Emit(OpCodes.Dup);
            il.Emit(OpCodes.Ldc_I4, i);
            il.Emit(OpCodes.Ldarg, i + 1);
            if (parameters[i].ParameterType.IsValueType)
            {
                il.Emit(OpCodes.Box, parameters[i].ParameterType);
            }
            il.Emit(OpCodes.Stelem_Ref);
        }

        // The first ldarg_0 becomes the Invocation's proxy; the second is consumed by ldfld to
        // read _target.
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, targetField);

        // For properties and property accessors, we want to pass the concrete type as targetType
        // but the declaring type for MethodInvocationTarget
        il.Emit(OpCodes.Ldtoken, method.DeclaringType);  // This gets the full concrete type token
        // TargetType receives method.DeclaringType, so for an inherited member it is the base
        // class declaring it, not the target's own type.
        il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));  // Runtime type resolution

        // The proceed delegate is built over _target with the same MethodInfo, so Proceed runs the
        // target's implementation instead of re-entering this proxy.
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, targetField);
        il.Emit(OpCodes.Ldtoken, method);
        if (method.DeclaringType.IsGenericType)
        {
            il.Emit(OpCodes.Ldtoken, method.DeclaringType);
            il.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", [typeof(RuntimeMethodHandle), typeof(RuntimeTypeHandle)]));
        }
        else
        {
            il.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", [typeof(RuntimeMethodHandle)]));
        }
        il.Emit(OpCodes.Castclass, typeof(MethodInfo));
        // CreateProceedDelegate is looked up as public static; changing its visibility would make
        // this lookup return null.
        il.Emit(OpCodes.Call, typeof(ProxyGenerator).GetMethod(nameof(CreateProceedDelegate), BindingFlags.Public | BindingFlags.Static));

        var invocationConstructor = typeof(Invocation).GetConstructor([
            typeof(MethodInfo),
            typeof(object[]),
            typeof(object),
            typeof(object),
            typeof(Type),
            typeof(Func<object[], object>)
        ]);

        il.Emit(OpCodes.Newobj, invocationConstructor);
        // Storing and reloading the Invocation leaves the interceptor below it, so Intercept is
        // called on the interceptor with the Invocation as argument, and the local stays available
        // for reading ReturnValue.
        il.Emit(OpCodes.Stloc, invocationLocal);

        il.Emit(OpCodes.Ldloc, invocationLocal);
        il.Emit(OpCodes.Callvirt, typeof(IInterceptor).GetMethod("Intercept"));

        // ReturnValue is read after Intercept returns, so the interceptor must set it, typically
        // via Proceed; Unbox.Any on a null ReturnValue makes a value-returning override throw
        // NullReferenceException.
        if (method.ReturnType != typeof(void))
        {
            il.Emit(OpCodes.Ldloc, invocationLocal);
            il.Emit(OpCodes.Callvirt, typeof(IInvocation).GetProperty("ReturnValue").GetGetMethod());
            if (method.ReturnType.IsValueType)
            {
                il.Emit(OpCodes.Unbox_Any, method.ReturnType);
            }
            else if (method.ReturnType != typeof(object))
            {
                il.Emit(OpCodes.Castclass, method.ReturnType);
            }
        }

        il.Emit(OpCodes.Ret);
    }

    /// <summary>
    /// Runs the method by reflection on the original object; exceptions thrown inside it arrive
    /// wrapped in TargetInvocationException.
    /// </summary>
    public static Func<object[], object> CreateProceedDelegate(object target, MethodInfo method) => (args) => method.Invoke(target, args);

    private Type[] GetParameterTypes(MethodInfo method) => method.GetParameters().Select(p => p.ParameterType).ToArray();

    private void CopyPropertiesFromTarget<T>(object target, T proxyInstance, IInterceptor proxyInstanceInterceptor) where T : class
    {
        var targetProperties = target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
        // Registers target to proxy before visiting any property, so a cycle back to this target
        // finds the proxy instead of recursing forever; the map is only non-null during
        // CreateClassProxy.
        if (_copiedProxies != null)
        {
            _copiedProxies[target] = proxyInstance;
        }

        foreach (var targetProp in targetProperties)
        {
            // Only public properties with both accessors are copied; read-only ones stay as the
            // proxy's constructor left them.
            if (!targetProp.CanRead || !targetProp.CanWrite)
            {
                continue;
            }

            try
            {
                var value = targetProp.GetValue(target);
                var isVirtualOrODataNavigationProps = targetProp.GetGetMethod().IsVirtual || targetProp.GetCustomAttribute<ODataNavigationPropertyAttribute>() is not null;

                // If the value is not marked as virtual or is not decorated with the ODataNavigationPropertyAttribute
                // we can keep them as is
                // NO proxies required

                if (value == null || !isVirtualOrODataNavigationProps)
                {
                    // Such values are assigned by reference; a null on a virtual, non-primitive
                    // property instead passes through the overridden setter and so through the
                    // interceptor.
                    targetProp.SetValue(proxyInstance, value);
                    continue;
                }

                // Strings are enumerable, so they are excluded here and reach the direct
                // assignment at the end.
                if (value is IEnumerable enumerable and not string)
                {
                    // The element type is the first generic argument, e.g. ICollection<Order>
                    // gives Order; arrays and non-generic collections get null and are copied
                    // unchanged.
                    var elementType = targetProp.PropertyType.IsGenericType
                        ? targetProp.PropertyType.GetGenericArguments()[0]
                        : null;

                    if (elementType is null ||
                        elementType.IsPrimitive ||
                        elementType == typeof(string))
                    {
                        targetProp.SetValue(proxyInstance, value);
                        continue;
                    }

                    // The proxied collection is always a new List of the element type, whatever
                    // concrete collection the target held, so the property type must accept a
                    // List.
                    var proxyList = Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType)) as IList;

                    foreach (var item in enumerable)
                    {
                        if (item == null)
                        {
                            proxyList?.Add(null);
                            continue;
                        }

                        // An item already proxied in this copy is reused, so the same entity in
                        // two collections maps to one proxy.
                        if (_copiedProxies != null && _copiedProxies.TryGetValue(item, out var existingItemProxy))
                        {
                            proxyList?.Add(existingItemProxy);
                            continue;
                        }

                        var itemInterceptor = _interceptorFactory.Create(item);
                        var proxyItem = Activator.CreateInstance(
                            _proxyTypes.GetOrAdd(item.GetType(), t => CreateProxyType(t)),
                            item,
                            itemInterceptor);

                        // The dynamic cast binds T to the proxy's runtime type, which
                        // SetProxyNavigationProperty needs to find properties through typeof(T).
                        CopyPropertiesFromTarget(item, (dynamic)proxyItem, itemInterceptor);

                        proxyList?.Add(proxyItem);
                    }

                    // Assigned through ProxyUtils so the property is marked loaded on this proxy's
                    // interceptor; an empty source gives an empty list that is still set and
                    // marked.
                    ProxyUtils.SetProxyNavigationProperty(proxyInstance, targetProp.Name, proxyList, proxyInstanceInterceptor);
                    continue;
                }

                // Any other non-string reference value is treated as a single navigation entity
                // and proxied like a collection item, with its own interceptor.
                if (!targetProp.PropertyType.IsValueType && targetProp.PropertyType != typeof(string))
                {
                    if (_copiedProxies != null && _copiedProxies.TryGetValue(value, out var existingProxy))
                    {
                        ProxyUtils.SetProxyNavigationProperty(proxyInstance, targetProp.Name, existingProxy, proxyInstanceInterceptor);
                        continue;
                    }

                    var nestedInterceptor = _interceptorFactory.Create(value);
                    var nestedProxy = Activator.CreateInstance(
                        _proxyTypes.GetOrAdd(value.GetType(), t => CreateProxyType(t)),
                        value,
                        nestedInterceptor);

                    CopyPropertiesFromTarget(value, (dynamic)nestedProxy, nestedInterceptor);

                    ProxyUtils.SetProxyNavigationProperty(proxyInstance, targetProp.Name, nestedProxy, proxyInstanceInterceptor);
                    continue;
                }

                targetProp.SetValue(proxyInstance, value);
            }
            catch (Exception ex)
            {
                // A failure on one property is logged and skipped, leaving that property as the
                // proxy's constructor left it while the rest are still copied.
                Console.WriteLine($"Error copying property {targetProp.Name}: {ex.Message}");
            }
        }
    }
}
