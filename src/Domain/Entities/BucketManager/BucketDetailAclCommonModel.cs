/*
 * Carries an access control list for a storage item keyed by Id and EntityKey, plus a put variant
 * adding a permission identifier.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.BucketManager
{
    public class BucketDetailAclModel : IKey, IKey<Guid>, IStoragePermission
    {
        public Guid Id { get; set; }
        public int EntityKey { get; set; }
        public string? AccessControlList { get; set; }
    }

    public class BucketDetailAclPutModel : BucketDetailAclModel
    {
        public string? PermissionId { get; set; }
    }
}
