/*
 * Slim activity status form that carries only the base fields.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityStatusCommonShortDto : ActivityStatusCommonBase
    {
    }
}
