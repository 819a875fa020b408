/*
 * Short form: same fields as TravelOperationCommonBase, with nothing added.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelOperationCommonShortDto : TravelOperationCommonBase
{

}
