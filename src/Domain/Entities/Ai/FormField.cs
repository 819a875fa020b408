/*
 * Describes one form field by name, region, language, type and label; these five start as empty
 * strings, never null, while Description may be null.
 */
namespace FenlaLin.Domain.Entities.Ai
{
    public class FormField
    {
        public string Name { get; set; } = string.Empty;
        public string Region { get; set; } = string.Empty;
        public string Language { get; set; } = string.Empty;
        public string Type { get; set; } = string.Empty;
        public string Label { get; set; } = string.Empty;
        public string? Description { get; set; }
    }
}
