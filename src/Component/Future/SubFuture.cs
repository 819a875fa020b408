using MassTransit;
using FenlaLin.Domain.Models;
using System.Linq;
using FenlaLin.Domain.Contracts;
using MassTransit.Courier.Contracts;
using Microsoft.Extensions.Logging;

namespace FenlaLin.Component.Future
{
    /// <summary>
    /// Coordinates one parent request: sends each job group as its own request and replies once,
    /// after all complete or any faults.
    /// </summary>
    public class SubFuture : Future<SubFutureModel, FutureResult>
    {
        public SubFuture()
        {

            ConfigureCommand(x =>
            {
                // The parent future's instance is keyed by the message's CorrelationId, so a
                // resent command with the same id joins the same instance.
                x.CorrelateById(ctx => ctx.Message.CorrelationId);
            });



            //Follows the path of Routing slip, subfuture is where jobgroup containing joblist is called with business logic to complete the sub works.
            SendRequests<JobGroup, JobGroup>(x => { foreach(var j in x.JobGroups) { j.ObjectId = x.CorrelationId; j.EntityType = x.ModelType; j.Entity = x.Model; } return x.JobGroups; }, x =>
            {
                // Each job group is sent as-is, after the loop above stamps the parent id, entity
                // type and model onto it.
                x.UsingRequestInitializer(f => f.Message);
                // Pending requests are tracked by ItineraryId, so each job group needs a distinct
                // ItineraryId or responses cannot be told apart.
                x.TrackPendingRequest(f => f.ItineraryId);
            })
            //Waits for Response from LeafFuture
            .OnResponseReceived<RoutingslipFutureCompleted>(x =>
            {
                // The reply must carry the same ItineraryId that was tracked, otherwise the
                // pending request is never cleared.
                x.CompletePendingRequest(m => m.ItineraryId);
            });



            // Fires only once every tracked request has been completed.
            WhenAllCompleted(x =>
            {
                //Complete the subfuture with succes state and return to our front-api.
                x.SetCompletedUsingInitializer(ctx => new RoutingslipFutureCompleted());
            });

            // One faulted job group is enough to fault the whole parent request.
            WhenAnyFaulted(x =>
            {
                //Complete the subfuture with fault state and return to our front-api.
                x.SetFaultedUsingInitializer(a => new { Faulted = true, ErrorCode = 1, Message = "Routing Slip completed successfully" });
            });

        }
    }


}
