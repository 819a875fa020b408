using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// A favourite entry for one user. Either CategoryId or SubcategoryId, both or neither may be
    /// set, since nothing here requires one.
    /// </summary>
    public class UserDialCategoryBase : MainBaseEntity<long>
    {
        /// <summary>
        /// Fixed key for this entity type.
        /// </summary>
        public override int EntityKey => 20776;

        /// <summary>
        /// User azonosító. Nincs FK.
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// Category.Id (nullable)
        /// </summary>
        public long? CategoryId { get; set; }

        /// <summary>
        /// Subcategory.Id (nullable)
        /// </summary>
        public long? SubcategoryId { get; set; }

        /// <summary>
        /// true = fix elem (mindig veszi körbe/topolja)
        /// false = nem fix (ami „legelöl” van, azt határozza meg)
        /// </summary>
        public bool Pinned { get; set; }

        /// <summary>
        /// A nem-fix elemek közötti sorrend „legelöl” miatt: kisebb érték = előrébb.
        /// Ha nincs kitöltve, alkalmazás szinten lehet auto-generate (pl. utoljára megnyitott=1).
        /// </summary>
        public int? DisplayOrder { get; set; }

        /// <summary>
        /// The validity window is not checked at the database level here, unlike the self-map
        /// table.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? Start { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? End { get; set; }
    }

    /// <summary>
    /// UserId deliberately has no navigation or foreign key, so rows can remain after the user is
    /// gone.
    /// </summary>
    public class UserDialCategory : UserDialCategoryBase
    {
        [ForeignKey("CategoryId")]
        public Category? Category { get; set; }

        [ForeignKey("SubcategoryId")]
        public Subcategory? Subcategory { get; set; }
    }


    public class UserDialCategoryDto: UserDialCategoryBase
    {
        public CategoryShortDto? Category { get; set; }

        /// <summary>
        /// This attribute is on a DTO, where EF Core does not apply it.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubcategoryShortDto? Subcategory { get; set; }
    }

    public class UserDialCategoryShortDto : UserDialCategoryBase
    {
    }

    public class UserDialCategoryModel : UserDialCategoryBase
    {
    }


}
