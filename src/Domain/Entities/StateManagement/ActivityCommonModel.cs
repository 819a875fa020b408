/*
 * Plain activity model that carries only the ActivityCommonBase fields, with no related records.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityCommonModel : ActivityCommonBase
    {
    }
}
