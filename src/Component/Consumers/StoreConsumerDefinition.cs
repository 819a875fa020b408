/*
 * Sets how StoreConsumer runs on its receive endpoint: it caps concurrent processing and adds a
 * retry policy on top of MassTransit's default configuration.
 */
using Azure.AI.OpenAI;
using MassTransit;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Component.Extensions;
using Serilog;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace FenlaLin.Component.Consumers;

public class StoreConsumerDefinition : ConsumerDefinition<StoreConsumer>
{
    private readonly ILogger<StoreConsumerDefinition> logger;

    public StoreConsumerDefinition(ILogger<StoreConsumerDefinition> logger)
    {
        // At most five messages are processed concurrently.
        ConcurrentMessageLimit = 5;
        this.logger = logger;
    }

    protected override void ConfigureConsumer(IReceiveEndpointConfigurator endpointConfigurator,
        IConsumerConfigurator<StoreConsumer> consumerConfigurator, IRegistrationContext context)
    {
        // The base configuration runs first, so the retry is added to it rather than replacing it.
        base.ConfigureConsumer(endpointConfigurator, consumerConfigurator, context);
        // A failing message is retried up to five times, 5000 ms apart, before it faults.
        endpointConfigurator.UseMessageRetry(r => r.Interval(5, 5000));
    }
}
