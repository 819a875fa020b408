/*
 * Folder shape limited to the base fields; FolderCommonDto nests it as ParentFolder.
 */
namespace FenlaLin.Domain.Entities.BucketManager
{
    public class FolderCommonShortDto : FolderCommonBase
    {

    }
}
