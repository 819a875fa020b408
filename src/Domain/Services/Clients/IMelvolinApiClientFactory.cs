/*
 * Asynchronously supplies an IMelvolinApiClient for a given project name.
 */
using System.Threading.Tasks;

namespace FenlaLin.Domain.Services.Clients
{

    public interface IMelvolinApiClientFactory
    {
        public Task<IMelvolinApiClient> GetMelvolinClient(string projectName); 
    }
}
