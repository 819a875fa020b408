using FenlaLin.Api.Services.CloudStorage.GoogleCloud;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.CloudStorage;

/// <summary>
/// Factory interface for creating storage provider instances
/// </summary>
public interface IStorageFactory
{
    /// <summary>
    /// Creates a storage provider instance based on the specified token header
    /// </summary>
    /// <param name="model">Token header describing the provider to create</param>
    /// <returns>A configured storage provider instance</returns>
    IStorageProvider CreateStorageProvider(TokenHeaderModel model);
}
