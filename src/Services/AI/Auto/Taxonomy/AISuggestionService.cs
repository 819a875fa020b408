using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Services.AI.Auto.Taxonomy;

/// <summary>
/// Runs one suggestion operation: the operation's prompt for the provider is resolved and sent with the input to
/// the AI endpoint; the raw reply is returned.
/// </summary>
public sealed class AISuggestionService
{
    private readonly IPromptResolver _prompts;
    private readonly IAIClient _ai;

    public AISuggestionService(IPromptResolver prompts, IAIClient ai)
    {
        _prompts = prompts;
        _ai = ai;
    }

    public async Task<string> SuggestAsync(PromptOperation op, string providerName, object input, CancellationToken ct = default)
    {
        var prompt = await _prompts.ResolveAsync(op, providerName, ct);
        return await _ai.InvokeAsync(prompt.Provider, prompt.Text, input, prompt.PromptType, ct);
    }
}
