/*
 * Adds nothing to the base; it is the short form of the apparatus record.
 */
namespace FenlaLin.Domain.Entities.JobManagement;
public class AcquiredApparatusCommonShortDto : AcquiredApparatusCommonBase
{
}
// AcquiredApparatusCommonShortDto
