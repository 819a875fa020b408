using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Api.Services.CodeGeneration.New;

namespace FenlaLin.Infrastructure.LazyData.Mapper
{
    /// <summary>
    /// Interface for mapping entities to ICodeModel instances.
    /// Supports customization through attributes and programmatic configuration.
    /// </summary>
    public interface ICodeModelMapper
    {
        /// <summary>
        /// Maps a single entity to an ICodeModel instance.
        /// </summary>
        /// <typeparam name="T">The type of entity to map from.</typeparam>
        /// <param name="entity">The entity instance to map.</param>
        /// <returns>A task that resolves to an ICodeModel instance containing the mapped data.</returns>
        Task<ICodeModel> MapAsync<T>(T entity) where T : class;

        /// <summary>
        /// Maps a collection of entities to ICodeModel instances.
        /// </summary>
        /// <typeparam name="T">The type of entity to map from.</typeparam>
        /// <param name="entities">The collection of entities to map.</param>
        /// <returns>A task that resolves to a collection of ICodeModel instances.</returns>
        Task<IEnumerable<ICodeModel>> MapAsync<T>(IEnumerable<T> entities) where T : class;
    }
}
