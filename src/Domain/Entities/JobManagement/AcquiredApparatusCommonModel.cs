/*
 * Adds nothing to the base; it exposes the shared apparatus columns as a model.
 */
namespace FenlaLin.Domain.Entities.JobManagement;
public class AcquiredApparatusCommonModel : AcquiredApparatusCommonBase
{
}
// AcquiredApparatusCommonModel
