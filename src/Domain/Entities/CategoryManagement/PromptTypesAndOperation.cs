/*
 * Declares the prompt enums and two services. IPromptResolver.ResolveAsync takes an operation and
 * a provider name and returns text, an int type and a provider, and IAIClient.InvokeAsync sends
 * prompt text with an input object to a named provider.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public enum PromptType
    {
        Normal = 0,
        Complex = 1
    }

    public enum PromptOperation
    {
        SuggestSlug = 0,
        SuggestSlugMap = 1,
        SuggestLinkingKeys = 2,
        SuggestTaxonomy = 3,
        SuggestLocators = 4,
        SuggestSelfMap = 5
    }

    public enum PromptOutputType
    {
        None = 0,
        JsonArray = 1,
        JsonObject = 2,
        PlainText = 3,
        Markdown = 4
    }

    public interface IPromptResolver
    {
        /// <summary>
        /// The int PromptType it returns has the same type as InvokeAsync's promptType, so a
        /// resolved result can be passed straight to IAIClient.
        /// </summary>
        Task<(string Text, int PromptType, string Provider)> ResolveAsync(
            PromptOperation op,
            string providerName,
            CancellationToken ct);
    }

    public interface IAIClient
    {
        Task<string> InvokeAsync(
            string providerName,
            string promptText,
            object input,
            int promptType,
            CancellationToken ct);
    }

    public enum CollectionVariantType
    {
        None = 0,
        List = 1,
        Collection = 2
    }
}
