/*
 * Disposable client for OData-style create, read, update and delete calls. Each call takes an
 * OdataModel that describes the request and an optional cancellation token. GetAsync returns one
 * view model and GetAllAsync returns a list. GetAllWithProxyAsync returns a list of class
 * instances and also takes an ILazyLoader and a logger factory for proxy-backed results. PostAsync
 * returns a view model, while PutAsync and DeleteAsync return no value.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Infrastructure.LazyData;

namespace FenlaLin.Domain.Services.Clients
{
    public interface IMelvolinApiClient : IDisposable
    {
        Task<TViewModel> GetAsync<TViewModel>(OdataModel model, CancellationToken cancellationToken = default);
        Task<List<TViewModel>> GetAllAsync<TViewModel>(OdataModel model, CancellationToken cancellationToken = default);
        Task<List<T>> GetAllWithProxyAsync<T>(OdataModel model, ILazyLoader lazyLoader, ILoggerFactory loggerFactory, CancellationToken cancellationToken = default) where T : class;
        Task<TViewModel> PostAsync<TPostModel, TViewModel>(TPostModel entity, OdataModel model, CancellationToken cancellationToken = default);
        Task PutAsync<TPostModel>(TPostModel entity, OdataModel model, CancellationToken cancellationToken = default);
        Task DeleteAsync(OdataModel model, CancellationToken cancellationToken = default);
    }
}
