using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.Ai.Prompt;
/// <summary>
/// Interface for retrieving AI prompts by name
/// </summary>
public interface IAiPromptProvider
{
    /// <summary>
    /// Generate prompt by name
    /// </summary>
    Task<AiPromptDto> GetPromptAsync(string promptName, string aiProvider = "all");
}
