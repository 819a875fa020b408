/*
 * Shared fields for AI parse response records: a fixed EntityKey of 40511 and four optional
 * strings naming prompt, provider, model and parse steps.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.Ai
{
    public abstract class AiParseResponseBase : MainBaseEntity
    {
        public override int EntityKey => 40511;

        public string? PromptName { get; set; }
        public string? AiProviderName { get; set; }
        public string? AiModel { get; set; }
        public string? ParseSteps { get; set; }
    }
}
