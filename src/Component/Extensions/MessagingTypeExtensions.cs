using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Extensions
{
    /// <summary>
    /// Names under which an entity type travels on the bus: one direct exchange per entity type,
    /// a queue bound to it, and the entity's consent key (EntityKey, e.g. 30200) as routing key.
    /// </summary>
    public static class MessagingTypeExtensions
    {
        public static string GetDefaultExchangeFormat(this Type type) => $"{type.Namespace}:{type.Name}";

        public static string GetExchangeName(this Type type, string appName = null)
            => string.IsNullOrEmpty(appName) ? type.GetDefaultExchangeFormat() : $"{appName}:{type.GetDefaultExchangeFormat()}";

        public static string GetQueueName(this Type type, string appName = null)
            => string.IsNullOrEmpty(appName) ? $"{type.Name}_queue" : $"{appName}_{type.Name}_queue";

        /// <summary>
        /// The entity's consent key; a type that is no entity (or cannot be created) is routed by
        /// its name.
        /// </summary>
        public static string GetRoutingKey(this Type type)
        {
            return !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null && Activator.CreateInstance(type) is IBaseEntity entity
                ? entity.EntityKey.ToString()
                : type.Name;
        }
    }
}
