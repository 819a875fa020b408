/*
 * Stores each UpdateStatus message, then forwards it one hop along its list of routing keys. The
 * first key is taken off the list before publishing, so the forwarded message carries only the
 * keys still ahead.
 */
using Azure.AI.OpenAI;
using MassTransit;
using Microsoft.Extensions.Logging;
using Serilog;
using FenlaLin.Component.Extensions;
using FenlaLin.Component.Models;

namespace FenlaLin.Component.Consumers;

public class StatusConsumer : IConsumer<UpdateStatus>
{
    public async Task Consume(ConsumeContext<UpdateStatus> context)
    {
        var data = context.Message;

        await context.JsonStoreToDb(data, null);

        // With an empty list the message is stored only. For example, keys [A, B] publish with A
        // and leave [B].
        if (data.RoutingKeys.Count > 0)
        {
            var routingKey = data.RoutingKeys.First();
            data.RoutingKeys.Remove(routingKey);
            data.EntityType = routingKey.EntityType;
            await context.Publish(data, c => { c.SetRoutingKey(routingKey.RoutingKey.ToString()); });
        }
    }
}

public class StatusConsumerDefinition : ConsumerDefinition<StatusConsumer>
{
    public StatusConsumerDefinition()
    {
        // At most five messages are processed at once.
        ConcurrentMessageLimit = 5;
    }
}
