using System;
using System.Collections.Generic;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// A simple service provider implementation.
/// </summary>
public class SimpleServiceProvider : IServiceProvider
{
    /// <summary>
    /// Registers a service.
    /// </summary>
    public SimpleServiceProvider Register<TService, TImplementation>() where TImplementation : TService
    {
        // A new instance is created on every resolve, and TImplementation needs a public
        // parameterless constructor or the call throws. Registering the same service again
        // replaces the earlier factory.
        _factories[typeof(TService)] = () => Activator.CreateInstance<TImplementation>()!;
        return this;
    }

    /// <summary>
    /// Registers a service.
    /// </summary>
    public SimpleServiceProvider RegisterSingleton<TService>(TService instance) 
    {
        // The one instance is captured and handed out on every resolve, so all callers share it. A
        // null instance resolves as null.
        _factories[typeof(TService)] = () => instance!;
        return this;
    }

    /// <summary>
    /// Gets a service.
    /// </summary>
    public object GetService(Type serviceType)
    {
        if (_factories.TryGetValue(serviceType, out var factory))
        {
            return factory();
        }
        
        // Unregistered concrete classes with a parameterless constructor are still built as fresh
        // instances. Interfaces, abstract types and classes without such a constructor give null.
        if (serviceType.IsClass && !serviceType.IsAbstract && 
            serviceType.GetConstructor(Type.EmptyTypes) != null)
        {
            return Activator.CreateInstance(serviceType);
        }
        
        return null;
    }

    /// <summary>
    /// The factories.
    /// </summary>
    private readonly Dictionary<Type, Func<object>> _factories = new();
}
