/*
 * Courier execute step that looks up a routing slip record by EntityType and Id, clears the
 * outgoing TrackingNumber when the found record already has one, then publishes the arguments
 * serialized into a ResponseRegionalModel and completes.
 */
using MassTransit;
using MassTransit.Courier.Contracts;
using Newtonsoft.Json;
using static FenlaLin.Common.Extensions.ApiExtensions;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Component.Activities.RegionalActivities;
public class TransitRouteActivity : IExecuteActivity<TransitRouteModel>
{
    public async Task<ExecutionResult> Execute(ExecuteContext<TransitRouteModel> context)
    {
        var args = context.Arguments;

        var type = Type.GetType(args.EntityType);

        var slip = await context.FindInDbAsync<RoutingSlip>(type, args.Id);

        if (slip != null)
        {
            // The as-cast yields null when the found record does not implement ITransitRoute, and
            // TrackingNumber is then left unchanged.
            var track = (slip as ITransitRoute);
            if (track != null)
                if (track.TrackingNumber != null)
                    args.TrackingNumber = null;
        }

        // The arguments are serialized after the possible clearing, so ModelData carries the null
        // TrackingNumber.
        var response = new ResponseRegionalModel
        {
            Id = args.Id,
            EntityKey = args.EntityKey,
            EntityType = args.EntityType,
            ModelConsentKey = args.ModelConsentKey,
            ModelData = args.Serialize(ReferenceLoopHandling.Ignore, true),
            ModelType = args.ModelType
        };

        await context.Publish(response);
        return context.Completed();
    }
}
