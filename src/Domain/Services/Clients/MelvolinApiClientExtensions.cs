/*
 * Extension methods that start a query builder from an API client. A controller name is first
 * turned into an OData model builder by OdataModelBuilder.For; otherwise a ready builder is used
 * as given. The Query overloads pass null for the lazy loader and logger factory, while the
 * QueryWithProxy overloads pass the supplied ones through to the builder.
 */
using Microsoft.Extensions.Logging;
using FenlaLin.Infrastructure.LazyData;


namespace FenlaLin.Domain.Services.Clients
{
    public static class MelvolinApiClientExtensions
    {
        public static MelvolinQueryBuilder Query(this IMelvolinApiClient client, string controller)
        {
            var odataBuilder = OdataModelBuilder.For(controller);
            return new MelvolinQueryBuilder(client, odataBuilder, null, null);
        }

        public static MelvolinQueryBuilder QueryWithProxy(this IMelvolinApiClient client, string controller, ILazyLoader lazyLoader, ILoggerFactory loggerFactory)
        {
            var odataBuilder = OdataModelBuilder.For(controller);
            return new MelvolinQueryBuilder(client, odataBuilder, lazyLoader, loggerFactory);
        }

        public static MelvolinQueryBuilder Query(this IMelvolinApiClient client, OdataModelBuilder odataBuilder)
        {
            return new MelvolinQueryBuilder(client, odataBuilder, null, null);
        }

        public static MelvolinQueryBuilder QueryWithProxy(this IMelvolinApiClient client, OdataModelBuilder odataBuilder, ILazyLoader lazyLoader, ILoggerFactory loggerFactory)
        {
            return new MelvolinQueryBuilder(client, odataBuilder, lazyLoader, loggerFactory);
        }
    }
}
