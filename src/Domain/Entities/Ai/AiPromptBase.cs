/*
 * Shared AI prompt fields: provider, model method, prompt text, language key, output format and
 * the prompt and output kinds, under EntityKey 40510.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.Ai
{
    public abstract class AiPromptBase : MainBaseEntity
    {
        public override int EntityKey => 40510;

        public string? AiProviderName { get; set; }
        public string? AiModelMethod { get; set; }
        public string? Prompt { get; set; }
        public int? PromptLingoKey { get; set; }
        public string? OutputFormat { get; set; }
        public PromptType PromptType { get; set; }
        public PromptOutputType OutputType { get; set; }
        /// <summary>
        /// Defaults to true on every new instance, so a caller must set false explicitly to turn it
        /// off.
        /// </summary>
        public bool? AppendInput { get; set; } = true;
    }
}
