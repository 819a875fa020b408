/*
 * Links catalogues to brands, one row per pair, using a long catalogue key and a Guid brand key.
 * The base holds the two keys, the entity adds EF navigations to both ends, and the DTO swaps
 * those navigations for short DTOs.
 */
namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using System.ComponentModel.DataAnnotations.Schema;

    public class CatalogueBrandMapCoreBase : MainBaseEntity
    {
        /// <summary>
        /// Reports this type's identifier by casting its member of the Entities enum to int.
        /// </summary>
        public override int EntityKey { get => (int)Entities.CatalogueBrandMapCore; }
        /// <summary>
        /// Both keys are non-nullable, so every map row must name a catalogue and a brand.
        /// </summary>
        public long CatalogueId { get; set; }
        public Guid BrandId { get; set; }
    }

    public class CatalogueBrandMapCore : CatalogueBrandMapCoreBase
    {
        #region Child-Parent relations with EF
        [ForeignKey("CatalogueId")]
        public CatalogueCore? Catalogue { get; set; }
        /// <summary>
        /// Typed as the abstract BrandCoreBase and resolved through BrandId.
        /// </summary>
        [ForeignKey("BrandId")]
        public BrandCoreBase? Brand { get; set; }

        #endregion


    }

    public class CatalogueBrandMapCoreDto : CatalogueBrandMapCoreBase
    {
        #region Child-Parent relations with EF
        public CatalogueCoreShortDto? Catalogue { get; set; }
        public BrandCoreShortDto? Brand { get; set; }

        #endregion
    }

    public class CatalogueBrandMapCoreShortDto : CatalogueBrandMapCoreBase
    {

    }

    public class CatalogueBrandMapCoreModel : CatalogueBrandMapCoreBase
    {

    }
}
