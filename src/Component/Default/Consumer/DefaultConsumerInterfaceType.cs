/*
 * Pairs a handled message type with a consumer type and builds MassTransit's consume connector
 * factory for that pair by reflection. The generic construction is deferred until a consumer or
 * instance connector is first requested.
 */
using MassTransit.Configuration;

namespace FenlaLin.Component.Default.Consumer
{
    public class DefaultConsumerInterfaceType : IMessageInterfaceType
    {
        readonly Lazy<IMessageConnectorFactory> _consumeConnectorFactory;
        public DefaultConsumerInterfaceType(Type messageType, Type consumerType)
        {
            MessageType = messageType;
            // Through Lazy, the factory is constructed at most once per instance, and both
            // connector methods below reuse it.
            _consumeConnectorFactory =
                new Lazy<IMessageConnectorFactory>(() =>
                    (IMessageConnectorFactory)Activator.CreateInstance(
                        typeof(ConsumeMessageConnectorFactory<,>).MakeGenericType(consumerType, messageType))!);
        }
        public Type MessageType { get; }

        IConsumerMessageConnector<T> IMessageInterfaceType.GetConsumerConnector<T>() => _consumeConnectorFactory.Value.CreateConsumerConnector<T>();

        IInstanceMessageConnector<T> IMessageInterfaceType.GetInstanceConnector<T>() => _consumeConnectorFactory.Value.CreateInstanceConnector<T>();
    }
}
