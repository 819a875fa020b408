/*
 * Lightweight translation carriers outside the entity hierarchy. The response carries the input,
 * the output and the key, and the Fast form adds the ids and the glossary flag.
 */
using System;

namespace FenlaLin.Domain.Entities.BucketManager;
public class LingoTranslationResponse
{
    public string? InputText { get; set; }
    public string? TranslationText { get; set; }
    public int? LingoKey { get; set; }
}

public class LingoTranslationFast
{
    public Guid Id { get; set; }
    public Guid? LingoIsoCodeId { get; set; }
    public string? InputText { get; set; }
    public string? TranslationText { get; set; }
    public int? LingoKey { get; set; }
    public bool? TranslationWithGlossary { get; set; }
}
