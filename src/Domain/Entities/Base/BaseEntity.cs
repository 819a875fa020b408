/*
 * Generic root for persisted entities. It adds soft-state flags, creation and modification times,
 * a sequence number, a database-computed key and a concurrency token to the Id from KeyBase. It
 * also derives a readable ObjectNo from the subclass's EntityKey.
 */
using FenlaLin.Domain.Interfaces;
using FenlaLin.Business.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson.Serialization.Attributes;

namespace FenlaLin.Domain.Entities.Base
{
    [BsonIgnoreExtraElements]
    public abstract class BaseEntity<TKey> : KeyBase<TKey>, IBaseEntity<TKey>
    {
        [NotMapped]
        public abstract int EntityKey { get; }

        // Properties
        public bool IsDefault { get; set; } = false;
        public bool IsActive { get; set; } = true;
        public bool IsBin { get; set; } = false;
        public bool Deleted { get; set; } = false;
        public bool IsLock { get; set; } = false;

        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;

        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }

        // SEARCHABLE PROPERTIES
        [AutoIncrementSequence]
        public int SeqNo { get; set; }

        /// <summary>
        /// Computed means the database produces ObjectKey on insert and update; EF Core reads it
        /// back and never writes it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public virtual long ObjectKey { get; set; }
        /// <summary>
        /// Pads EntityKey to 5 digits and SeqNo to 8: EntityKey 90010 with SeqNo 7 gives
        /// 90010-00000007.
        /// </summary>
        [NotMapped]
        public virtual string ObjectNo => $"{EntityKey:D5}-{SeqNo:D8}";

        /// <summary>
        /// Updates and deletes compare the value loaded originally, so a row changed by someone
        /// else in the meantime raises a concurrency exception on save.
        /// </summary>
        [ConcurrencyCheck]
        public byte[]? RowVersion { get; set; }
    }

    public abstract class BaseEntity : BaseEntity<Guid>, IBaseEntity { }
}
