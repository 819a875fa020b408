/*
 * Extends the base prompt fields with an operation, a model name and a parse provider name.
 */
namespace FenlaLin.Domain.Entities.Ai
{
    public class AiPromptModel : AiPromptBase
    {
        public string? Operation { get; set; }
        public string? AiModel { get; set; }
        public string? ParseProviderName { get; set; }
    }
}
