/*
 * Models a translated text entry in three shapes over one abstract base. The entity owns a
 * collection of LingoTranslationConsent links, and the Dto exposes those links as short DTOs. The
 * ShortDto carries the base columns alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.BucketManager;

public abstract class LingoTranslationCommonBase : MainSubCategoryBaseEntity, ILingoTranslation
{
    public override int EntityKey => 90008;


    public long? SubcategoryTypeId { get; set; }
    public Guid? LingoIsoCodeId { get; set; }
    public Guid? TextContentId { get; set; }
    public string? LanguageCode { get; set; }
    public string? InputText { get; set; }
    public string? Definition { get; set; }
    public string? TranslationText { get; set; }
    public int? LingoKey { get; set; }
    public bool? IsNoun { get; set; }
    public bool? TranslationWithGlossary { get; set; }
    /// <summary>
    /// Stored as jsonb, so the string must be null or valid JSON text; PostgreSQL rejects anything
    /// else.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? UserGlossary { get; set; }
    public bool IsTranslated { get; set; }
}
public class LingoTranslationCommon : LingoTranslationCommonBase
{
    public virtual ICollection<LingoTranslationConsent> LingoTranslationConsents { get; set; } = new HashSet<LingoTranslationConsent>();
}

public class LingoTranslationCommonDto : LingoTranslationCommonBase
{
    /// <summary>
    /// Has no initializer, unlike the entity's HashSet, so it stays null until assigned.
    /// </summary>
    public ICollection<LingoTranslationConsentShortDto> LingoTranslationConsents { get; set; }
}
public class LingoTranslationCommonShortDto : LingoTranslationCommonBase { }
