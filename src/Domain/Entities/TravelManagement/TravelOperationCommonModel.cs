/*
 * Carries only the fields of TravelOperationCommonBase and adds no members.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelOperationCommonModel : TravelOperationCommonBase
{

}
