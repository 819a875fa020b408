/*
 * Concrete AI prompt type; all its fields come from AiPromptBase.
 */
namespace FenlaLin.Domain.Entities.Ai
{
    public class AiPrompt : AiPromptBase
    {
    }
}
