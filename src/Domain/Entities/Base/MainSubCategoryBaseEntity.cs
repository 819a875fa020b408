/*
 * Adds a nullable long SubcategoryId to the main entity base, with an interface exposing it and a
 * Guid-keyed non-generic variant.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Base
{
    public interface IMainSubCategoryBaseEntityBase : IMainBaseEntity
    {
        long? SubcategoryId { get; set; }
    }

    public abstract class MainSubCategoryBaseEntity<TKey> : MainBaseEntity<TKey>, IMainSubCategoryBaseEntityBase<TKey>
    {
        public long? SubcategoryId { get; set; }
    }
    public abstract class MainSubCategoryBaseEntity : MainSubCategoryBaseEntity<Guid>, IMainBaseEntity { }
}
