/*
 * Describes a consumer binding: the entity type it handles, an optional routing key and whether it
 * listens. The generic subclass takes the entity type from its type argument and chains to the
 * base constructors, so the base routing-key checks run before its own body.
 */
using System;

namespace FenlaLin.Component.Models
{
    public class ConsumerConfig
    {
        /// <summary>
        /// This form leaves RoutingKey null and turns listening on.
        /// </summary>
        public ConsumerConfig(Type entityType)
        {
            ListenConsumer = true;
            this.EntityType = entityType;
        }
        public ConsumerConfig(Type entityType, string routingKey, bool listenConsumer = true)
        : this(entityType)
        {
            if (string.IsNullOrEmpty(routingKey))
                throw new ArgumentNullException(nameof(routingKey));
            this.RoutingKey = routingKey;
            this.ListenConsumer = listenConsumer;
        }

        public string RoutingKey { get; set; }
        public bool ListenConsumer { get; set; }
        public Type EntityType { get; set; }
        public bool UseTypeNameAsRoutingKey { get; set; }

    }

    public class ConsumerConfig<TEntity> : ConsumerConfig where TEntity : class
    {
        public ConsumerConfig() : base(typeof(TEntity))
        {

        }

        /// <summary>
        /// Passes the key and flag to the base constructor, which rejects a null or empty key
        /// before this body runs.
        /// </summary>
        public ConsumerConfig(string routingKey, bool listenConsumer = true)
        : base(typeof(TEntity), routingKey, listenConsumer)
        {
            if (routingKey == null)
                throw new ArgumentNullException(nameof(routingKey));
            this.RoutingKey = routingKey;
            this.ListenConsumer = listenConsumer;
        }


    }
}
