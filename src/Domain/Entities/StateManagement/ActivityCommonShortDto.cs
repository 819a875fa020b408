/*
 * Slim activity form that has only the base fields and is used when another DTO nests an activity.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityCommonShortDto : ActivityCommonBase
    {
    }
}
