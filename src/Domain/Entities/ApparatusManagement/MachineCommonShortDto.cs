/*
 * Adds nothing to MachineCommonBase; every property is inherited unchanged.
 */
namespace FenlaLin.Domain.Entities.ApparatusManagement;

public class MachineCommonShortDto : MachineCommonBase
{
}
