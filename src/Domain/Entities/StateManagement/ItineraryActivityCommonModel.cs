/*
 * Exposes ItineraryActivityCommonBase's scalar columns unchanged, with no nested properties.
 */
namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ItineraryActivityCommonModel : ItineraryActivityCommonBase
    {
    }
}
