/*
 * Adds nothing to PriceByTransportCommonBase; every member it has is inherited.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceByTransportCommonModel : PriceByTransportCommonBase
{

}
