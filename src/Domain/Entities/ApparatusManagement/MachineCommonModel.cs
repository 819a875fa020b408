/*
 * Declares no members, so it carries exactly MachineCommonBase's inherited properties.
 */
namespace FenlaLin.Domain.Entities.ApparatusManagement;

public class MachineCommonModel : MachineCommonBase
{
}
