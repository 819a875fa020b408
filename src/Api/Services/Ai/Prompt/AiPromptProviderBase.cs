/*
 * Base class that leaves prompt lookup by name and provider to subclasses.
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Api.Services.Ai.Prompt;

public abstract class AiPromptProviderBase : IAiPromptProvider
{
    public abstract Task<AiPromptDto> GetPromptAsync(string promptName, string aiProvider = "all");
}
