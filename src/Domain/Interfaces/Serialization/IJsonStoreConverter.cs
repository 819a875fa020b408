/*
 * Turns JSON strings into either a dynamic ExpandoObject or a typed T, with a synchronous and a
 * Task-returning form of each.
 */
using System.Dynamic;
using System.Threading.Tasks;

namespace FenlaLin.Domain.Interfaces.Serialization
{
    public interface IJsonStoreConverter
    {
        ExpandoObject Deserialize(string jsonString);
        T Deserialize<T>(string jsonString);
        Task<ExpandoObject> DeserializeAsync(string jsonString);
        Task<T> DeserializeAsync<T>(string jsonString);
    }
}
