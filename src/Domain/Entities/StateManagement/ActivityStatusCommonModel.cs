/*
 * Plain activity status model that carries only the base fields.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityStatusCommonModel : ActivityStatusCommonBase
    {
    }
}
