namespace FenlaLin.Infrastructure.AiEmbedding.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Determines whether the specified type implements the given interface type.
        /// </summary>
        /// <param name="type">The type to check.</param>
        /// <param name="interfaceType">The interface type to check for.</param>
        /// <returns>True if the type implements the interface; otherwise, false.</returns>
        public static bool ImplementsInterface(this Type type, Type interfaceType)
        {
            // A non-interface argument throws instead of returning false. IsAssignableFrom would
            // also accept a class here.
            if (interfaceType.IsInterface == false)
                throw new ArgumentException($"The type '{interfaceType.FullName}' must be an interface.", nameof(interfaceType));

            return interfaceType.IsAssignableFrom(type);
        }

        /// <summary>
        /// Tries to get the interface instance of the specified type from the given object.
        /// </summary>
        /// <typeparam name="TInterface">The interface type to get.</typeparam>
        /// <param name="type">The type to check.</param>
        /// <returns>True if the type implements the interface; otherwise, false.</returns>
        public static bool ImplementsInterface<TInterface>(this Type type) where TInterface : class
        {
            var interfaceType = typeof(TInterface);
            // TInterface is constrained only to class, so an interface check is still needed at
            // runtime.
            if (interfaceType.IsInterface == false)
                throw new ArgumentException($"The type '{interfaceType.FullName}' must be an interface.");

            return interfaceType.IsAssignableFrom(type);
        }
    }
}
