/*
 * Slim activity variable form that carries only the base fields.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityVariableCommonShortDto : ActivityVariableCommonBase
    {
    }
}
