/*
 * One prompt's name, text, description and action type, with strings defaulting to empty and an
 * optional consent key.
 */
namespace FenlaLin.Api.Services.Ai.Prompt;

public class PromptModel
{
    public string Name { get; set; } = string.Empty;
    public string PromptValue { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public PromptActionType PromptType { get; set; }

    public int? EntityConsentKey { get; set; }
}
