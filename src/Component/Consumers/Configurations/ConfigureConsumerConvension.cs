/*
 * Registers DefaultConsumerConvention with MassTransit's static ConsumerConvention registry when
 * called on a receive endpoint configurator.
 */
using MassTransit;
using FenlaLin.Component.Default.Consumer;

namespace FenlaLin.Component.Consumers.Configurations;

public static class ConfigureConsumerConvension
{
    public static void ConfigureReceiveEndpoint(this IReceiveEndpointConfigurator config)
    {
        ConsumerConvention.Register<DefaultConsumerConvention>();
    }
}
