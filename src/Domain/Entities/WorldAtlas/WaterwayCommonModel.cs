/*
 * Adds nothing to WaterwayCommonBase: a plain model without navigation properties.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class WaterwayCommonModel : WaterwayCommonBase
{
}
