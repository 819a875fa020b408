/*
 * Supplies the entity Id, generic over the key type with a Guid default, and excluded from BSON.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Base
{
    public abstract class KeyBase<TKey> : IKey<TKey>
    {
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public virtual TKey Id { get; set; }
    }

    public abstract class KeyBase : KeyBase<Guid>, IKey { }
}
