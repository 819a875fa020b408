/*
 * Transfer shape of an AI prompt, same fields as AiPromptBase.
 */
namespace FenlaLin.Domain.Entities.Ai
{
    public class AiPromptDto : AiPromptBase
    {
    }
}
