using System.Linq.Expressions;
using System.Reflection;

namespace FenlaLin.Infrastructure.AiEmbedding
{
    /// <summary>
    /// Provides extension methods for projecting embeddings in database queries.
    /// </summary>
    public static class ProjectEmbedding
    {
        /// <summary>
        /// Projects a query to a destination type that contains embedding information.
        /// </summary>
        /// <typeparam name="TSrc">Source entity type</typeparam>
        /// <typeparam name="TDest">Destination entity type with embedding properties</typeparam>
        /// <param name="query">The queryable source</param>
        /// <returns>Projected queryable with embeddings</returns>
        public static IQueryable<TDest> ProjectEmbeddable<TSrc, TDest>(this IQueryable<TSrc> query)
        {
            // Create a parameter for the lambda expression
            var parameter = Expression.Parameter(typeof(TSrc), "s");
            // Builds s => new TDest { __EmbeddingVector = s.Embedding, Embedding = new float[0],
            // ...matching simple properties }, which a LINQ provider can translate instead of
            // running in memory.
            var bindings = new List<MemberBinding>();

            // Handle the embedding vector property
            var destEmbeddingVectorProp = typeof(TDest).GetProperty("__EmbeddingVector", 
                BindingFlags.Public | BindingFlags.Instance);
            // The source Embedding is read by name only; its type is not checked here, so
            // Expression.Bind throws if it cannot be assigned to __EmbeddingVector.
            var srcEmbeddingProp = typeof(TSrc).GetProperty("Embedding", 
                BindingFlags.Public | BindingFlags.Instance);

            if (destEmbeddingVectorProp == null || srcEmbeddingProp == null)
            {
                throw new InvalidOperationException(
                    $"Types must expose __EmbeddingVector and Embedding (Vector). " +
                    $"Dest: {typeof(TDest).Name}, Src: {typeof(TSrc).Name}");
            }

            // Bind __EmbeddingVector = s.Embedding
            bindings.Add(Expression.Bind(destEmbeddingVectorProp, 
                Expression.Property(parameter, srcEmbeddingProp)));

            // Handle legacy Embedding property (float[]) - set to empty array
            var destEmbeddingProp = typeof(TDest).GetProperty("Embedding", 
                BindingFlags.Public | BindingFlags.Instance);
            if (destEmbeddingProp == null)
            {
                throw new InvalidOperationException(
                    $"Destination {typeof(TDest).Name} must have Embedding property.");
            }

            // The float[] Embedding on the destination is always filled with an empty array, so
            // callers must read the vector from __EmbeddingVector.
            var emptyArray = Expression.NewArrayInit(typeof(float));
            bindings.Add(Expression.Bind(destEmbeddingProp, emptyArray));

            // Bind other simple properties
            foreach (var destProp in typeof(TDest).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!destProp.CanWrite) continue;
                // Both embedding properties are already bound; binding them again would make
                // MemberInit throw for duplicate members.
                if (destProp.Name == "Embedding" || destProp.Name == "__EmbeddingVector") continue;

                var srcProp = typeof(TSrc).GetProperty(destProp.Name, 
                    BindingFlags.Public | BindingFlags.Instance);
                // Destination properties with no readable source property of the same name are
                // left at their default value.
                if (srcProp == null || !srcProp.CanRead) continue;
                
                // Only bind if types are compatible
                if (IsSimple(srcProp.PropertyType) && destProp.PropertyType.IsAssignableFrom(srcProp.PropertyType))
                {
                    // Only simple types are copied, so navigation properties and collections never
                    // enter the projection and cause no joins.
                    bindings.Add(Expression.Bind(destProp, Expression.Property(parameter, srcProp)));
                }
            }

            // Create the lambda expression
            var init = Expression.MemberInit(
                Expression.New(typeof(TDest)), 
                bindings);
            
            var lambda = Expression.Lambda<Func<TSrc, TDest>>(init, parameter);
            
            // Apply Select to the queryable
            return query.Select(lambda);
        }
        
        /// <summary>
        /// Determines if a type is a simple type (primitives, enums, string, etc.).
        /// </summary>
        /// <param name="t">Type to check</param>
        /// <returns>True if the type is simple, false otherwise</returns>
        private static bool IsSimple(Type t)
        {
            // Unwraps Nullable<T> so that int? and Guid? count as simple like their underlying
            // types.
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)
                   || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(Guid)
                   || t == typeof(TimeSpan);
        }
    }
}
