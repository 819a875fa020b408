/*
 * Runs a routing slip for each JobGroup command, keyed by its ItineraryId. The routing slip is
 * built by the itinerary planner. On completion, the future's result is built from the activity
 * status stored in the "ActivityCompleted" variable, plus the saga's timestamps. On fault, the
 * routing slip's fault message becomes the fault result.
 */
using MassTransit;
using System.Collections.Generic;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using MassTransit.Courier.Contracts;
using Newtonsoft.Json;
using FenlaLin.Component.Extensions;

namespace FenlaLin.Component.Future
{
    public class LeafFuture : Future<JobGroup, RoutingslipFutureCompleted>
    {
        public LeafFuture()
        {

            ConfigureCommand(x =>
            {
                // A command whose ItineraryId matches an existing future joins that instance.
                x.CorrelateById(context => context.Message.ItineraryId);
            });

            ExecuteRoutingSlip(x =>
            {
                x.BuildUsingItineraryPlanner();

                x.OnRoutingSlipCompleted(r =>
                {
                    r.SetCompletedUsingInitializer(context =>
                    {
                        // The null default is what comes back when no activity set this variable.
                        var status = context.GetVariable<ActivityMessageStatus>("ActivityCompleted", null);
                        return new RoutingslipFutureCompleted
                        {
                            ItineraryId = status.ItineraryId,
                            IsSuccessfullyCompleted = status.IsSuccessfullyCompleted,
                            Message = status.Message,
                            MessageLingoKey = status.MessageLingoKey,
                            StatusCode = status.StatusCode,
                            Completed = context.Saga.Completed.GetValueOrDefault(),
                            Created = context.Saga.Created
                        };
                    });
                });
                // The fault result is the routing slip's own faulted message.
                x.OnRoutingSlipFaulted(c => c.SetFaultedUsingInitializer(ctx => ctx.Message));
            });
        }
    }
}
