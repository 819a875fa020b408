using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Base
{
    public interface IMainSubCategoryBaseEntityBase<TKey> : IMainBaseEntity<TKey>
    {
        #region Relational Properties
		/// <summary>
		/// Null means the entity has no subcategory.
		/// </summary>
		long? SubcategoryId { get; set; }
        #endregion
    }
    public interface IMainSubCategoryBaseEntity<TSubCategory, TKey> : IMainSubCategoryBaseEntityBase<TKey>
    {
        #region Relational Properties
        /// <summary>
        /// With TSubCategory unconstrained, the question mark only marks nullability for reference
        /// types. For a value type it stays the plain type, not Nullable.
        /// </summary>
        TSubCategory? SubCategory { get; set; }
        #endregion
    }

    /// <summary>
    /// Subcategory entity with the SubCategoryCore navigation and the given key type.
    /// </summary>
    public interface IMainSubCategoryBaseEntity<TKey> : IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, TKey>
    {
    }

    /// <summary>
    /// Subcategory entity with the SubCategoryCore navigation and a Guid key.
    /// </summary>
    public interface IMainSubCategoryBaseEntity : IMainSubCategoryBaseEntity<Guid>
    {
    }
}
