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
}
