/*
 * Transfer shape of an AI parse response, same fields as base.
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Domain.Entities.Ai
{
    public class AiParseResponseDto : AiParseResponseBase
    {
    }
}
