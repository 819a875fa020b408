/*
 * Checks slugs against a compiled lowercase kebab-case pattern, and counts null or whitespace-only
 * input as valid.
 */
using System.Text.RegularExpressions;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public static class SlugValidator
{
    private static readonly Regex KebabCase = new("^[a-z0-9]+(?:-[a-z0-9]+)*$", RegexOptions.Compiled);
    public static bool IsValid(string? slug) => string.IsNullOrWhiteSpace(slug) || KebabCase.IsMatch(slug);
}
