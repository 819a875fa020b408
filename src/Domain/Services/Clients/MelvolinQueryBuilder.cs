using Microsoft.Extensions.Logging;
using FenlaLin.Infrastructure.LazyData;

namespace FenlaLin.Domain.Services.Clients;

/// <summary>
/// A query on one API client: the client, the OData query being built, and (for proxied results)
/// the lazy loader and logger factory; both are null when results are not proxied.
/// </summary>
public class MelvolinQueryBuilder
{
    public MelvolinQueryBuilder(IMelvolinApiClient client, OdataModelBuilder odataBuilder, ILazyLoader lazyLoader, ILoggerFactory loggerFactory)
    {
        Client = client;
        OdataBuilder = odataBuilder;
        LazyLoader = lazyLoader;
        LoggerFactory = loggerFactory;
    }

    public IMelvolinApiClient Client { get; }
    public OdataModelBuilder OdataBuilder { get; }
    public ILazyLoader LazyLoader { get; }
    public ILoggerFactory LoggerFactory { get; }
}
