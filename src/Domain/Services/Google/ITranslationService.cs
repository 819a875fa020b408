using System.Collections.Generic;
using System.Threading.Tasks;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Domain.Services.Google.Models;

namespace FenlaLin.Domain.Services.Google
{
    /// <summary>
    /// Interface for translation services, defining methods for language detection, text translation, and batch translation.
    /// </summary>
    public interface ITranslationService
    {
        /// <summary>
        /// Asynchronously detects the language of the provided text content.
        /// </summary>
        /// <param name="project">The project identifier.</param>
        /// <param name="content">The text content to be analyzed for language detection.</param>
        /// <returns>
        /// A task representing the asynchronous operation. The task result contains a list of detected languages with their respective confidence scores.
        /// </returns>
        Task<List<DetectedLanguage>> DetectLanguageAsync(string project, string content);

        /// <summary>
        /// Translates the given text content into the specified target language.
        /// </summary>
        /// <param name="project">The project identifier.</param>
        /// <param name="content">The text content to be translated.</param>
        /// <param name="targetLanguageCode">The language code of the target language for translation.</param>
        /// <returns>The translated text.</returns>
        string TranslateText(string project, string content, string targetLanguageCode, string sourceLanguageCode = null);

        /// <summary>
        /// Asynchronously translates the given text content into the specified target language.
        /// </summary>
        /// <param name="project">The project identifier.</param>
        /// <param name="content">The text content to be translated.</param>
        /// <param name="targetLanguageCode">The language code of the target language for translation.</param>
        /// <returns>A task representing the asynchronous operation. The task result contains the translated text.</returns>
        Task<string> TranslateTextAsync(string project, string content, string targetLanguageCode, string sourceLanguageCode = null);

        /// <summary>
        /// Asynchronously performs a batch translation of text files from input paths to output paths into the specified target languages.
        /// </summary>
        /// <param name="project">The project identifier.</param>
        /// <param name="inputPath">The input path of the text files for batch translation.</param>
        /// <param name="outputPath">The output path where the translated text files will be saved.</param>
        /// <param name="sourceLanguageCode">The source language code.</param>
        /// <param name="targetLanguageCodes">An array of target language codes for batch translation.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task<TranslationResponse> BatchTranslateTextAsync(string project, string inputPath, string outputPath, string sourceLanguageCode = null, params string[] targetLanguageCodes);

        /// <summary>
        /// Checks the status of a batch translation operation.
        /// </summary>
        /// <param name="operationName">The name of the operation.</param>
        /// <returns>A task representing the asynchronous operation. The task result contains the translation response.</returns>
        Task<TranslationResponse> CheckBatchTranslationStatusAsync(string operationName);
    }
}
