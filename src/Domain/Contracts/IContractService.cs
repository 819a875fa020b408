/*
 * Contract service offering an indexer over contract metadata and building typed models from
 * dictionaries, either new or filled into an existing item. It also publishes messages and
 * processes contract data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Domain.Models.Core;

namespace FenlaLin.Domain.Contracts;

public interface IContractService
{
    ContractMetaData this[int index] { get; }
    Task<T> GetModelAsync<T>(Dictionary<string, object> model) where T : class, new();
    Task<T> GetModelAsync<T>(Dictionary<string, object> model, T item) where T : class, new();
    Task PublishMessage<T>(T message) where T : class, new();
    Task ProcessContractData(ContractBase contract);
}
