/*
 * Contract for create, full update and partial update of entities keyed by TKey, each driven by a
 * ModelConfiguration and answered with an IMessage.
 */
using Microsoft.AspNetCore.Mvc;
using FenlaLin.Api.Middleware;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.Controller
{
    public interface IEntityActionService<TEntity, TKey>
    {
        /// <summary>
        /// Returns a short view model of the posted record alongside the message; addJob defaults
        /// to false.
        /// </summary>
        Task<(IMessage Data, TViewShortModel ModelData)> HandlePostAsync<TModel, TViewShortModel>(TModel model, ModelConfiguration modelCfg, bool addJob = false)
            where TModel : class, IKey<TKey>
            where TViewShortModel : class, IKey<TKey>;

        Task<IMessage> HandlePutAsync<TModel>(TModel model, ModelConfiguration cfgModel) where TModel : class, IKey<TKey>;

        /// <summary>
        /// Patch takes loose name-to-value pairs bound from the request body, not a typed model.
        /// </summary>
        Task<IMessage> HandlePatchAsync([FromBody] IDictionary<string, object> model, ModelConfiguration cfgModel);
    }
}
