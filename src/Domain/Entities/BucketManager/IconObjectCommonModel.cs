/*
 * Icon object model with only the shared base fields, without related summaries.
 */
namespace FenlaLin.Domain.Entities.BucketManager
{
	public class IconObjectCommonModel : IconObjectCommonBase
    {
    }
}
