using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.Ai.Prompt
{
    /// <summary>
    /// Interface for building final AI prompts from prompt templates and execution context
    /// </summary>
    public interface IAiPromptBuilder
    {
        /// <summary>
        /// Build the final prompt with variables and context
        /// </summary>
        /// <param name="prompt">The prompt model</param>
        /// <returns>Built prompt string</returns>
        Task<object> Build(AiPromptModel prompt);
    }
}
