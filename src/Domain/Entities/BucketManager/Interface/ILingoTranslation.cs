/*
 * Describes a translation record: source text and definition, the translated result, links to a
 * language code and a text-content record, and glossary settings, alongside the members inherited
 * from IMainSubCategoryBaseEntityBase.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface ILingoTranslation : IMainSubCategoryBaseEntityBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? LingoIsoCodeId { get; set; }
        Guid? TextContentId { get; set; }
        string InputText { get; set; }
        string Definition { get; set; }
        string TranslationText { get; set; }
        int? LingoKey { get; set; }
        bool? IsNoun { get; set; }
        bool? TranslationWithGlossary { get; set; }

        [Column(TypeName = "jsonb")]
        string UserGlossary { get; set; }

        /// <summary>
        /// Unlike the nullable flags above, this bool has no unset state and defaults to false.
        /// </summary>
        bool IsTranslated { get; set; }
    }
}
