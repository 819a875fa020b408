/*
 * Icon object shape limited to the base fields, with no nested summaries.
 */
namespace FenlaLin.Domain.Entities.BucketManager
{
    public class IconObjectCommonShortDto : IconObjectCommonBase
    {

    }
}
