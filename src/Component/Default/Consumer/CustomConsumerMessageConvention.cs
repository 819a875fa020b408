/*
 * Tells MassTransit which message types a consumer type T handles by matching IHandler<> rather
 * than IConsumer<>. If T is itself a constructed IHandler<M>, M is yielded first. Then each
 * IHandler<M> interface that T implements is yielded. Each one is wrapped in a
 * DefaultConsumerInterfaceType and kept only when MassTransit accepts M as a valid message type.
 */
using MassTransit;
using MassTransit.Configuration;
using System.Reflection;

namespace FenlaLin.Component.Default.Consumer
{
    internal class CustomConsumerMessageConvention<T> : IConsumerMessageConvention
        where T : class
    {
        public IEnumerable<IMessageInterfaceType> GetMessageTypes()
        {
            TypeInfo consumerType = typeof(T).GetTypeInfo();

            if (consumerType.IsGenericType && consumerType.GetGenericTypeDefinition() == typeof(IHandler<>))
            {
                var messageType = new DefaultConsumerInterfaceType(consumerType.GetGenericArguments()[0], typeof(T));
                if (MessageTypeCache.IsValidMessageType(messageType.MessageType))
                    yield return messageType;
            }

            // GetInterfaces never includes T itself, so an interface T of the form IHandler<M> is
            // not yielded a second time here.
            IEnumerable<DefaultConsumerInterfaceType> messageTypes = typeof(T).GetInterfaces()
                    .Where(x => x.GetTypeInfo().IsGenericType)
                    .Where(x => x.GetTypeInfo().GetGenericTypeDefinition() == typeof(IHandler<>))
                    .Select(x => new DefaultConsumerInterfaceType(x.GetTypeInfo().GetGenericArguments()[0], typeof(T)))
                    .Where(x => MessageTypeCache.IsValidMessageType(x.MessageType));

            foreach (DefaultConsumerInterfaceType message in messageTypes)
                yield return message;
        }
    }
}
