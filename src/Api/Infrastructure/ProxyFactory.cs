/*
 * Builds runtime subclasses of entity types whose reference and collection getters run a one-time
 * lazy load before returning the base value, and wraps interface implementations in a
 * DispatchProxy whose property reads can be intercepted. CreateProxy gets or emits the subclass
 * for T, creates it, copies the source's read-write properties, and then installs a hook. The hook
 * calls ILazyLoader.LoadAsync for the property that was read. Each generated getter checks a
 * per-instance set of loaded names, marks the name, runs the hook and blocks on it, then calls the
 * base getter. Getters read before the hook is set skip loading and do not mark the name.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using FenlaLin.Infrastructure.LazyData;

namespace FenlaLin.Api.Infrastructure;

public static class ProxyFactory
{
    /// <summary>
    /// One dynamic module, created in the static constructor, hosts every generated proxy type;
    /// AssemblyBuilderAccess.Run keeps it in memory and not collectible.
    /// </summary>
    private static readonly ModuleBuilder _moduleBuilder;
    /// <summary>
    /// Maps each entity type to its generated subclass, so later calls reuse the emitted type.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, Type> _proxyCache = new();

    static ProxyFactory()
    {
        var aName = new AssemblyName("Melvolin.DynamicProxies");
        var ab = AssemblyBuilder.DefineDynamicAssembly(aName, AssemblyBuilderAccess.Run);
        _moduleBuilder = ab.DefineDynamicModule("MainModule");
    }

    public static T CreateProxy<T>(T source, ILazyLoader lazyLoader) where T : class
    {
        if (source == null) throw new ArgumentNullException(nameof(source));

        var type = typeof(T);
        var proxyType = _proxyCache.GetOrAdd(type, CreateProxyType);
        // The generated parameterless constructor also creates the loaded-name set; the hook is
        // still null here.
        T? proxy = Activator.CreateInstance(proxyType) as T;
        // Values come from the source through the base type's properties, so references are
        // shared, not cloned.
        CopyProperties(type, source, proxy);

        // Every type built by CreateProxyType implements IProxyHook<T>, so this branch is taken
        // for each proxy made here.
        if (proxy is IProxyHook<T> hookSetter)
        {
            hookSetter.SetNavigationHook(async (instance, propertyName) =>
            {
                // Builds e => e.<propertyName>, for example e => e.Orders for "Orders", as the
                // selector LoadAsync takes.
                var param = Expression.Parameter(typeof(T), "e");
                var member = Expression.Property(param, propertyName);
                var lambda = Expression.Lambda(member, param);
                // LoadAsync is generic over entity and property type, and the property type is
                // known only at runtime, so the closed method is built and invoked by reflection
                // with CancellationToken.None.
                await (Task)typeof(ILazyLoader)
                    .GetMethod(nameof(ILazyLoader.LoadAsync))
                    .MakeGenericMethod(typeof(T), member.Type)
                    .Invoke(lazyLoader, new object[] { instance, lambda, default(CancellationToken) });
            });
        }

        return proxy;
    }

    /// <summary>
    /// The cast goes through object because the compiler cannot relate TInterface to
    /// InterfaceProxy; Initialize runs right after creation, before the proxy is handed out.
    /// </summary>
    public static TInterface CreateInterfaceProxy<TInterface, TImpl>(TImpl instance, Func<string, object> interceptor)
        where TInterface : class
        where TImpl : class, TInterface
    {
        var proxy = DispatchProxy.Create<TInterface, InterfaceProxy<TInterface, TImpl>>();
        ((InterfaceProxy<TInterface, TImpl>)(object)proxy).Initialize(instance, interceptor);
        return proxy;
    }

    /// <summary>
    /// Only properties with both getter and setter are copied; writing to the target uses setters,
    /// which the proxy never overrides.
    /// </summary>
    private static void CopyProperties(Type type, object source, object target)
    {
        foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite))
        {
            var value = prop.GetValue(source);
            prop.SetValue(target, value);
        }
    }

    private static Type CreateProxyType(Type baseType)
    {
        var tb = _moduleBuilder.DefineType(
            baseType.Name + "_Proxy",
            TypeAttributes.Public,
            baseType,
            new[] { typeof(IProxyHook<>).MakeGenericType(baseType) });

        var funcType = typeof(Func<,,>).MakeGenericType(baseType, typeof(string), typeof(Task));
        var hookField = tb.DefineField("_hook", funcType, FieldAttributes.Private);
        var loadedPropsField = tb.DefineField("_loadedProps", typeof(HashSet<string>), FieldAttributes.Private);

        CreateConstructor(tb, baseType, loadedPropsField);

        var iface = typeof(IProxyHook<>).MakeGenericType(baseType);
        var setMethod = iface.GetMethod("SetNavigationHook");
        // Family (4) combined with FamANDAssem (2) gives access value 6, the value of Public;
        // Virtual lets DefineMethodOverride map it to the interface method.
        var setBuilder = tb.DefineMethod(setMethod.Name, MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual, null, new[] { funcType });
        var il = setBuilder.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Stfld, hookField);
        il.Emit(OpCodes.Ret);
        tb.DefineMethodOverride(setBuilder, setMethod);

        // Only virtual getters can be overridden; a property qualifies if its type is assignable
        // to IEnumerable or is a reference type other than string, so int or DateTime properties
        // keep their base getters.
        var props = baseType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetMethod.IsVirtual && (typeof(IEnumerable).IsAssignableFrom(p.PropertyType)
                || (!p.PropertyType.IsValueType && p.PropertyType != typeof(string)))).ToList();

        foreach (var prop in props)
            CreatePropertyOverride(tb, prop, hookField, loadedPropsField);

        return tb.CreateType();
    }

    /// <summary>
    /// Chains to the base constructor, then creates the empty loaded-name set so the getter's
    /// Contains call never sees a null field.
    /// </summary>
    private static void CreateConstructor(TypeBuilder typeBuilder, Type baseType, FieldBuilder loadedPropsField)
    {
        // Prefers a parameterless base constructor of any visibility, otherwise the first one
        // found.
        var baseCtor = baseType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
        if (baseCtor == null)
        {
            baseCtor = baseType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault();
        }

        var ctorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes);
        var il = ctorBuilder.GetILGenerator();

        il.Emit(OpCodes.Ldarg_0);
        if (baseCtor != null)
            il.Emit(OpCodes.Call, baseCtor);

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Newobj, typeof(HashSet<string>).GetConstructor(Type.EmptyTypes));
        il.Emit(OpCodes.Stfld, loadedPropsField);

        il.Emit(OpCodes.Ret);
    }

    /// <summary>
    /// The emitted getter loads on first access when a hook is set, then returns the base getter's
    /// value; later reads go straight to the base getter.
    /// </summary>
    private static void CreatePropertyOverride(TypeBuilder typeBuilder, PropertyInfo prop, FieldBuilder hookField, FieldBuilder loadedPropsField)
    {
        var getter = prop.GetMethod;
        var builder = typeBuilder.DefineMethod(getter.Name,
            MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
            getter.ReturnType, Type.EmptyTypes);

        var il = builder.GetILGenerator();

        var taskLocal = il.DeclareLocal(typeof(Task));
        var resultLocal = il.DeclareLocal(getter.ReturnType);
        var loadedLabel = il.DefineLabel();
        var endLabel = il.DefineLabel();

        // Check if already loaded
        il.Emit(OpCodes.Ldarg_0);                  // this
        il.Emit(OpCodes.Ldfld, loadedPropsField);  // _loadedProps
        il.Emit(OpCodes.Ldstr, prop.Name);         // Property name
        il.Emit(OpCodes.Callvirt, typeof(HashSet<string>).GetMethod("Contains", new[] { typeof(string) }));
        il.Emit(OpCodes.Brtrue_S, loadedLabel);    // If loaded, skip loading block

        // Load async if not loaded
        il.Emit(OpCodes.Ldarg_0);                  // this
        il.Emit(OpCodes.Ldfld, hookField);         // hook
        // Without a hook the name is not marked, so a read before SetNavigationHook does not
        // prevent a later read from loading.
        il.Emit(OpCodes.Brfalse_S, loadedLabel);   // If hook is null, skip async

        // Mark property as loaded
        il.Emit(OpCodes.Ldarg_0);                  // this
        il.Emit(OpCodes.Ldfld, loadedPropsField);  // loadedProps
        il.Emit(OpCodes.Ldstr, prop.Name);         // Property name
        il.Emit(OpCodes.Callvirt, typeof(HashSet<string>).GetMethod("Add", new[] { typeof(string) }));
        il.Emit(OpCodes.Pop);                      // Ignore result of Add

        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, hookField);
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldstr, prop.Name);
        // Func<baseType, string, Task>.Invoke matches the hook field's type; the proxy itself is
        // passed as the instance.
        var invokeMethod = typeof(Func<,,>).MakeGenericType(typeBuilder.BaseType, typeof(string), typeof(Task)).GetMethod("Invoke");
        il.Emit(OpCodes.Callvirt, invokeMethod);
        il.Emit(OpCodes.Stloc, taskLocal);
        il.Emit(OpCodes.Ldloc, taskLocal);
        // Blocks the caller until the load ends; a faulted task makes Wait throw
        // AggregateException out of the getter.
        il.Emit(OpCodes.Callvirt, typeof(Task).GetMethod("Wait", Type.EmptyTypes));

        il.MarkLabel(loadedLabel);

        il.Emit(OpCodes.Ldarg_0);
        // call, not callvirt, runs the base implementation directly; a virtual call would dispatch
        // back to this override and recurse.
        il.Emit(OpCodes.Call, getter); // Call base getter
        il.Emit(OpCodes.Stloc, resultLocal);
        il.Emit(OpCodes.Ldloc, resultLocal);
        il.Emit(OpCodes.Ret);

        typeBuilder.DefineMethodOverride(builder, getter);
    }
}

/// <summary>
/// Created by DispatchProxy.Create; Initialize must run before any call, since Invoke uses _target
/// and _interceptor.
/// </summary>
public class InterfaceProxy<TInterface, TImpl> : DispatchProxy
    where TInterface : class
    where TImpl : class, TInterface
{
    private TImpl _target;
    private Func<string, object> _interceptor;

    public void Initialize(TImpl target, Func<string, object> interceptor)
    {
        _target = target;
        _interceptor = interceptor;
    }

    protected override object Invoke(MethodInfo targetMethod, object?[]? args)
    {
        // Getters are recognized by the get_ prefix, for example get_Name becomes "Name".
        if (targetMethod.Name.StartsWith("get_"))
        {
            var propName = targetMethod.Name.Substring(4);
            // A null interceptor, or a null result from it, falls back to the real getter, so an
            // interceptor cannot substitute null.
            return _interceptor?.Invoke(propName) ?? targetMethod.Invoke(_target, args);
        }

        // Other calls are forwarded by reflection, so exceptions from the target arrive wrapped in
        // TargetInvocationException.
        return targetMethod.Invoke(_target, args);
    }
}
