/*
 * Consumer convention that supplies the IHandler<>-based message convention for each consumer type
 * MassTransit asks about.
 */
using MassTransit.Configuration;

namespace FenlaLin.Component.Default.Consumer
{
    public class DefaultConsumerConvention : IConsumerConvention
    {
        public IConsumerMessageConvention GetConsumerMessageConvention<T>()
            where T : class =>
            new DefualtConsumerMessageConvention<T>();
    }
}
