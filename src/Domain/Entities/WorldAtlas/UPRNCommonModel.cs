/*
 * Adds nothing to UPRNCommonBase: a plain model without navigation properties.
 */
namespace FenlaLin.Domain.Entities.WorldAtlas;

public class UPRNCommonModel : UPRNCommonBase
{
}
