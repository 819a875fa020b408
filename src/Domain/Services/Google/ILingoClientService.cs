using System.Threading.Tasks;
using System.Collections.Generic;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Services.Google.Models;


namespace FenlaLin.Domain.Services.Google
{
    /// <summary>
    /// Interface for managing language codes, translations, and processing actions.
    /// </summary>
    public interface ILingoClientService
    {

        /// <summary>
        /// Builds translation entries for the given entity.
        /// </summary>
        void CreateTranslation(IMainBaseEntity entity);

        /// <summary>
        /// Asynchronously retrieves all language codes from the database.
        /// </summary>
        /// <returns>A task that resolves to a list of LanguageCode.</returns>
        Task<List<LingoCode>> GetAllLanguageCodesAsync(bool forceReload = false);

        /// <summary>
        /// Asynchronously retrieves a language code entry from the database.
        /// </summary>
        /// <param name="languageCode">The language code to retrieve.</param>
        /// <returns>A task that resolves to a LanguageCode object.</returns>
        Task<LingoCode> GetLanguageCodeAsync(string languageCode, bool forceReload = false);

        /// <summary>
        /// Finds all translation keys based on the provided input text.
        /// </summary>
        /// <param name="parent">The parent path.</param>
        /// <param name="input">The input text to search for.</param>
        /// <param name="sourceLanguageCode">The source language code.</param>
        /// <returns>A task that resolves to a list of LingoTranslationResponse objects.</returns>
        Task<List<LingoTranslationResponse>> FindAllLingoKeysAsync(string parent, string input, string sourceLanguageCode);

        /// <summary>
        /// Finds a specific translation key based on the provided input text.
        /// </summary>
        /// <param name="parent">The parent path.</param>
        /// <param name="input">The input text to search for.</param>
        /// <param name="sourceLanguageCode">The source language code.</param>
        /// <param name="searchInTranslation">Indicates whether to search in translations.</param>
        /// <returns>A task that resolves to a LingoTranslationResponse object.</returns>
        Task<LingoTranslationResponse> FindLingoKeyAsync(
            string parent, string input, string sourceLanguageCode, bool searchInTranslation = false);
    }
}
