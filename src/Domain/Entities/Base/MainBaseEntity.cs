/*
 * Adds location, naming and company fields to BaseEntity, with lingo keys beside Name and Title.
 * It also adds a concrete model class for instances outside a specific entity.
 */
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.Base
{
    public abstract class MainBaseEntity<TKey> : BaseEntity<TKey>, IMainBaseEntity<TKey>
    {
        public NpgsqlPoint? Location { get; set; }

        [StringLength(MaxLength.Range256)]
        public virtual string? Name { get; set; }
        public long? NameLingoKey { get; set; }

        [StringLength(MaxLength.Range256)]
        public virtual string? Title { get; set; }
        public long? TitleLingoKey { get; set; }

        public string? CollectionUi { get; set; }
        public virtual Guid? CompanyId { get; set; }
    }

    public abstract class MainBaseEntity : MainBaseEntity<Guid>, IMainBaseEntity { }

    public class MainBaseEntityModel : MainBaseEntity
    {
        /// <summary>
        /// Never assigned, so EntityKey is 0 and ObjectNo starts with 00000-.
        /// </summary>
        public override int EntityKey { get; }
    }
}
