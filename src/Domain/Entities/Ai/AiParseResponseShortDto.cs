/*
 * Short transfer shape of an AI parse response, base fields only.
 */
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Domain.Entities.Ai
{
    public class AiParseResponseShortDto : AiParseResponseBase
    {

    }
}
