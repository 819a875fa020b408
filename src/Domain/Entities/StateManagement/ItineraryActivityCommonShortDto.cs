/*
 * Adds nothing to ItineraryActivityCommonBase, so nested copies carry keys without further related
 * records.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ItineraryActivityCommonShortDto : ItineraryActivityCommonBase
    {
    }
}
