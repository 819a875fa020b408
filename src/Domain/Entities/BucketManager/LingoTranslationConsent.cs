/*
 * Links a translation, by LingoTranslationId, to an integer consent key. The Dto form is abstract,
 * so the translation Dto uses the ShortDto shape instead.
 */
using System;

namespace FenlaLin.Domain.Entities.BucketManager;
public abstract class LingoTranslationConsentBase : BaseEntity
{
    public override int EntityKey => 90011;
    public int EntityConsentKey { get; set; }
    public Guid LingoTranslationId { get; set; }
}
public class LingoTranslationConsent : LingoTranslationConsentBase { }

public abstract class LingoTranslationConsentDto : LingoTranslationConsentBase
{
    public LingoTranslationCommonShortDto LingoTranslation { get; set; }
}
public class LingoTranslationConsentShortDto : LingoTranslationConsentBase { }
