/*
 * Stores each communication-status update as JSON, then republishes it under the first routing key
 * in its list. That key is removed and its entity type is stamped onto the message first. A
 * message with no routing keys is only stored.
 */
using MassTransit;
using System.Linq;
using System.Threading.Tasks;
using FenlaLin.Component.Extensions;
using FenlaLin.Component.Models;

namespace FenlaLin.Component.Consumers
{
    public class CommStatusConsumer : IConsumer<UpdateCommStatus>
    {
        public async Task Consume(ConsumeContext<UpdateCommStatus> context)
        {
            var msg = context.Message;

            await context.JsonStoreToDb(msg, null);

            if (msg.RoutingKeys.Count > 0)
            {
                var routingKey = msg.RoutingKeys.First();
                // The key is removed before publishing, so the forwarded message carries only the
                // keys still left, and an empty list stops further forwarding.
                msg.RoutingKeys.Remove(routingKey);
                msg.EntityType = routingKey.EntityType;
                await context.Publish(msg, c => c.SetRoutingKey(routingKey.RoutingKey.ToString()));
            }
        }

    }
    public class CommStatusConsumerDefinition : ConsumerDefinition<CommStatusConsumer>
    {
        public CommStatusConsumerDefinition()
        {
            // At most five of these messages are consumed at the same time for this consumer.
            ConcurrentMessageLimit = 5;
        }
    }

}
