/*
 * Declares one asynchronous entry point that applies a DatabaseSync payload.
 */
using System.Threading.Tasks;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Business.Services.Interfaces
{
    public interface ISyncService
    {
        Task SyncDataAsync(DatabaseSync data);
    }
}
