/*
 * Builds MassTransit endpoint URIs from a SyncInfo and gets queue and exchange names for a
 * ConsumerConfig. The name methods pass the config's EntityType, and appName when given, to its
 * own GetQueueName and GetExchangeName helpers.
 */
using MassTransit;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FenlaLin.Business.Extensions;
using FenlaLin.Component.Models;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;

namespace FenlaLin.Component.Extensions
{
    public static class DatabaseSyncExtensions
    {
        public static Uri GetUri(this SyncInfo info, string alternateName = null,string extra = null)
        {
            // With AddParameter false, param stays empty and the URI carries no query string.
            var param=string.Empty;
            
            // Null extra interpolates as empty, so Parameters "a=1" with no extra gives "?a=1&".
            if (info.AddParameter)
                param = $"?{info.Parameters}&{extra}";
            
            
            // Queue and Exchange use info.Uri, or alternateName when Uri is empty; any other type
            // routes to an exchange named by RoutingKey.
            return info.UriType == UriType.Queue ? new Uri($"queue:{(string.IsNullOrEmpty(info.Uri) ? alternateName : info.Uri)}{param}") :info.UriType == UriType.Exchange?
                new Uri($"exchange:{(string.IsNullOrEmpty(info.Uri) ? alternateName : info.Uri)}{param}") : new Uri($"exchange:{info.RoutingKey}{param}");
        }

        /// <summary>
        /// The overloads with appName pass it on to the EntityType helper; the others call it
        /// without one.
        /// </summary>
        public static string GetQueueName(this ConsumerConfig config, string appName)
        {
            return config.EntityType.GetQueueName(appName);
        }
        public static string GetQueueName(this ConsumerConfig config) => config.EntityType.GetQueueName();
        

        public static string GetExchangeName(this ConsumerConfig config)
        {
            return config.EntityType.GetExchangeName();
        }
        public static string GetExchangeName(this ConsumerConfig config,string appName)
        {
            return config.EntityType.GetExchangeName(appName);
        }
    }
}
