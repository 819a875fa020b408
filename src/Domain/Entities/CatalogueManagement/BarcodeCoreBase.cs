/*
 * Holds the scalar barcode columns inherited by the entity, its full DTO, its short DTO and its
 * model. A column added here therefore appears in all four shapes.
 */
namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;

    public partial class BarcodeCoreBase : MainSubCategoryBaseEntity
    {
        #region  CategoryType and type properties

        public long? SubCategoryId { get; set; }
        public string? Code { get; set; }
        public string? ShortCode { get; set; }
        public string? FormatedCode { get; set; }
        public string? Symbology { get; set; }
        public string? CharacterSetEncoding { get; set; }
        /// <summary>
        /// Nullable, so a barcode may carry no quantity at all.
        /// </summary>
        public long? UnitQuantity { get; set; }
        public string? DescriptionWildCard { get; set; }
        public string? SnippetWildCard { get; set; }
        public string? SearchWildCard { get; set; }        
        /// <summary>
        /// There are four nullable flags, one for each pairing of provider or consumer with scan or
        /// search; each can be true, false or null.
        /// </summary>
        public bool? UseInProviderScan { get; set; }
        public bool? UseInProviderSearch { get; set; }
        public bool? UseInConsumerScan { get; set; }
        public bool? UseInConsumerSearch { get; set; }
        #endregion
    }
}
