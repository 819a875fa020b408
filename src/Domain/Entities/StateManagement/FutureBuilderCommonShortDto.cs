/*
 * Adds nothing to FutureBuilderCommonBase, so nesting it stops at one level.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class FutureBuilderCommonShortDto : FutureBuilderCommonBase
    {
    }
}
