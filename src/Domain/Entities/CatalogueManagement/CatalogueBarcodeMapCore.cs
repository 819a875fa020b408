/*
 * Links catalogues to barcodes, one row per pair, using a long catalogue key and a Guid barcode
 * key. The base holds the two keys, the entity adds EF navigations to both ends, and the DTO
 * replaces those navigations with short DTOs.
 */
namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using System.ComponentModel.DataAnnotations.Schema;

    public class CatalogueBarcodeMapCoreBase : MainBaseEntity
    {
        /// <summary>
        /// Reports this type's identifier by casting its member of the Entities enum to int.
        /// </summary>
        public override int EntityKey { get => (int)Entities.CatalogueBarcodeMapCore; }
        /// <summary>
        /// Both keys are non-nullable, so every map row must name a catalogue and a barcode.
        /// </summary>
        public long CatalogueId { get; set; }
        public Guid BarcodeId { get; set; }
    }

    public class CatalogueBarcodeMapCore : CatalogueBarcodeMapCoreBase
    {
        #region Child-Parent relations with EF
        [ForeignKey("CatalogueId")]
        public CatalogueCore? Catalogue { get; set; }
        /// <summary>
        /// Typed as BarcodeCoreBase rather than BarcodeCore, and joined through BarcodeId.
        /// </summary>
        [ForeignKey("BarcodeId")]
        public BarcodeCoreBase? Barcode { get; set; }

        #endregion


    }

    public class CatalogueBarcodeMapCoreDto : CatalogueBarcodeMapCoreBase
    {
        #region Child-Parent relations with EF
        public CatalogueCoreShortDto? Catalogue { get; set; }
        public BarcodeCoreShortDto? Barcode { get; set; }

        #endregion
    }

    public class CatalogueBarcodeMapCoreShortDto : CatalogueBarcodeMapCoreBase
    {

    }

    public class CatalogueBarcodeMapCoreModel : CatalogueBarcodeMapCoreBase
    {

    }
}
