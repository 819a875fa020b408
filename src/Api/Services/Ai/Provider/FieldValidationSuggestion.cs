/*
 * Shapes the field-by-field validation suggestions that AI replies deserialize into, where each
 * named field carries its list of validation patterns.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Api.Services.Ai.Provider;
public class FieldValidationSuggestion
{
    public string Name { get; set; } = string.Empty;
    public List<ValidationPattern> Validations { get; set; } = [];
}

public class ValidationPattern
{
    public string? Type { get; set; } // Required, Range, StringLength, etc.
    public string? TypeValue { get; set; } // true, 100, etc.

    public string? Example { get; set; }

    /// <summary>
    /// Mask and Normalizer are not part of the schema the prompts describe.
    /// </summary>
    public string? Mask {  get; set; }
    public string? Normalizer {  get; set; }
}
