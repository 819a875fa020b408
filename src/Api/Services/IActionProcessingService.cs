/*
 * Contract that runs a routed model through processing, plus an enum separating select queries
 * from executed statements.
 */
using FenlaLin.Domain.Interfaces;
namespace FenlaLin.Api.Services
{
    public interface IActionProcessingService
    {
        Task Execute<TModel>(TModel model) where TModel : class, IMassTransitRoute;
    }

    public enum QueryType
    {
        Select, ExecuteQuery
    }
}
