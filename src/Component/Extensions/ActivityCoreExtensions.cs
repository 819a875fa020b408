/*
 * Supplies state-management lookups to MassTransit consumers and routing-slip activities. Two
 * methods query an OData-style HTTP service through the named "statem" client, and one asks over
 * the bus. Both HTTP methods build a filter URI, read a JSON list and replace a null body with an
 * empty list.
 */
using MassTransit;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System;

using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Component.StateMachines;

namespace FenlaLin.Component.Extensions
{
    public static class ActivityCoreExtensions
    {
        public static async Task<List<ActivityStatusCommonDto>> GetActivityStatus(this ConsumeContext context, Guid activityId, int statusCode)
        {
            var http = context.GetService<IHttpClientFactory>().CreateClient("statem");
            // Both filters are joined with "and", so statusCode 2 yields "StatusCode eq 2 and
            // ActivityId eq <guid>".
            string requestUri = $"ActivityStatus?$filter=StatusCode eq {statusCode} and ActivityId eq {activityId}";
            List<ActivityStatusCommonDto>? activityStatus = await http.GetFromJsonAsync<List<ActivityStatusCommonDto>>(requestUri);
            // A JSON "null" body deserializes to null, and callers get an empty list instead.
            if (activityStatus == null)
            {
                activityStatus = new List<ActivityStatusCommonDto>();
            }
            return activityStatus;
        }

        public static async Task<List<ItineraryActivityCommonDto>> GetActivities(this ExecuteContext context, Guid parentActivityId)
        {
            var http = context.GetService<IHttpClientFactory>().CreateClient("statem");
            // $expand=Activity asks the service to include each row's related Activity in the
            // response.
            string requestUri = $"ItineraryActivity?$filter=parentActivityId eq {parentActivityId}&$expand=Activity";
            List<ItineraryActivityCommonDto>? activities = await http.GetFromJsonAsync<List<ItineraryActivityCommonDto>>(requestUri);
            if (activities == null)
            {
                activities = new List<ItineraryActivityCommonDto>();
            }
            return activities;
        }

        public static async Task<List<JsonEntity>> GetArguments(this ExecuteContext context, Guid correlationId, params string[] argumentType)
        {
            // The anonymous object is sent as IRequisiteArguments and the call awaits a
            // List<JsonEntity> reply. Because of params, argumentType may be an empty array.
            var dataResponse = await context.GetService<IRequestClient<IRequisiteArguments>>().GetResponse<List<JsonEntity>>(new { 
                correlationId, argumentType
            });
            return dataResponse.Message;
        }
    }
}
