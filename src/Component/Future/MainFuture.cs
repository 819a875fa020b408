/*
 * Runs a MassTransit future that fans one FutureModel command out into one request per sub-future,
 * waits for each to answer with RoutingslipFutureCompleted, and completes once all have answered
 * or faults as soon as any fails.
 */
namespace FenlaLin.Component.Future
{
    using MassTransit;
    using MassTransit.Events;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Models;

    public class MainFuture : MassTransit.Future<FutureModel, FutureResult>
    {
        #region Methods

        public MainFuture()
        {
            // Commands carrying the same CorrelationId join the same future instance.
            ConfigureCommand(x => { x.CorrelateById(ctx => ctx.Message.CorrelationId); });

            SendRequests<SubFutureModel, SubFutureModel>(x =>
            {
                foreach (var sf in x.SubFutures)
                {
                    // Each sub-future's pending request is tracked by this fresh id, so a response
                    // only completes it if its ItineraryId echoes this value.
                    sf.CorrelationId = NewId.NextSequentialGuid();
                    // Every sub-future is changed in place to carry the command's model and model
                    // type before being sent.
                    sf.ModelType = x.ModelType;
                    sf.Model = x.Model;
                }
                return x.SubFutures;
            },
                    x =>
                    {
                        x.UsingRequestInitializer(f => f.Message);
                        x.TrackPendingRequest(f => f.CorrelationId);
                    })
                .OnResponseReceived<RoutingslipFutureCompleted>(x =>
                {
                    x.CompletePendingRequest(m => m.ItineraryId);
                });

            WhenAllCompleted(x =>
            {
                x.SetCompletedUsingInitializer(ctx =>
                    new RoutingslipFutureCompleted());
            });

            WhenAnyFaulted(x =>
            {
                x.SetFaultedUsingInitializer(a => new { Exceptions = new[] { new FaultExceptionInfo(new Exception("Routing Slip execution failed")) } });
            });
        }

        #endregion
    }
}
