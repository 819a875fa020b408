/*
 * Extension methods that resolve an API client for a project name from the factory and then start
 * a query builder on a controller, either without or with a lazy loader and logger factory.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using FenlaLin.Infrastructure.LazyData;


namespace FenlaLin.Domain.Services.Clients
{
    public static class MelvolinApiClientFactoryExtensions
    {
        /// <summary>
        /// The client is awaited before Query is called; if GetMelvolinClient fails, no builder is
        /// created.
        /// </summary>
        public static async Task<MelvolinQueryBuilder> GetQueryBuilder(this IMelvolinApiClientFactory factory, string projectName, string controller)
        {
            return (await factory.GetMelvolinClient(projectName)).Query(controller);
        }

        public static async Task<MelvolinQueryBuilder> GetQueryBuilderWithProxy(this IMelvolinApiClientFactory factory, string projectName, string controller, ILazyLoader lazyLoader, ILoggerFactory loggerFactory)
        {
            // Follows the same path as GetQueryBuilder but goes through QueryWithProxy, so the
            // lazy loader and logger factory reach the builder.
            return (await factory.GetMelvolinClient(projectName)).QueryWithProxy(controller, lazyLoader, loggerFactory);
        }
    }
}
