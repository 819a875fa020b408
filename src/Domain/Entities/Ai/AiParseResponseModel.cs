/*
 * Model shape of an AI parse response, no fields beyond base.
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Domain.Entities.Ai
{
    public class AiParseResponseModel : AiParseResponseBase
    {
    }
}
