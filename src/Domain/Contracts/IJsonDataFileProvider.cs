/*
 * Loads data typed as T, synchronously or asynchronously, either with or without an explicit file
 * path.
 */
namespace FenlaLin.Domain.Contracts;
public interface IJsonDataFileProvider
{
    Task<T> GetDataAsync<T>();
    Task<T> GetDataAsync<T>(string filePath);
    T GetData<T>();
    T GetData<T>(string filePath);
}
