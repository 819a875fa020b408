/*
 * Concrete AI parse response type; every field comes from AiParseResponseBase.
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Domain.Entities.Ai
{
    public class AiParseResponse : AiParseResponseBase
    {
    }
}
