/*
 * Creates one LazyLoadingInterceptor per proxied target and hands each the same injected lazy
 * loader, navigation registry and logger; a null dependency throws when the factory is
 * constructed.
 */
using System;
using Microsoft.Extensions.Logging;
using FenlaLin.Proxy;

namespace FenlaLin.Infrastructure.LazyData
{
    public class LazyLoadingInterceptorFactory(
        ILazyLoader lazyLoader,
        INavigationPropertyRegistry navigationPropertyRegistry,
        Microsoft.Extensions.Logging.ILogger<LazyLoadingInterceptor> interceptorLogger
    ) : IInterceptorFactory
    {
        private readonly ILazyLoader _lazyLoader = lazyLoader ?? throw new ArgumentNullException(nameof(lazyLoader));
        private readonly INavigationPropertyRegistry _navigationPropertyRegistry = navigationPropertyRegistry ?? throw new ArgumentNullException(nameof(navigationPropertyRegistry));
        private readonly Microsoft.Extensions.Logging.ILogger<LazyLoadingInterceptor> _interceptorLogger = interceptorLogger ?? throw new ArgumentNullException(nameof(interceptorLogger));

        public IInterceptor Create(object target)
        {
            // Each call returns a new interceptor bound to the given target.
            return new LazyLoadingInterceptor(target, _lazyLoader, _navigationPropertyRegistry, _interceptorLogger);
        }
    }
}
