/*
 * Records, as optional ids, which user created and last modified a record, alongside its id and
 * entity key. Unlike the other models here, it does not derive from RegionalModelBase.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;
public class UserBaseModel : IUserBase
{
    public Guid? CreatedByUserId { get; set; } = null;
    public Guid? ModifiedByUserId { get; set; } = null;
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
}
