using FenlaLin.Api.Services.CodeGeneration.New.Extensions;
using FenlaLin.Clients;

namespace FenlaLin.Api.Services.CodeGeneration.New;

public class TemplateSchema
{
    public Dictionary<string, PropertyDefinition> Properties { get; set; } = new();

    public IEnumerable<string> GetRequiredProperties() => Properties.Where(p => p.Value.IsRequired).Select(p => p.Key);
    /// <summary>
    /// Only properties whose DefaultValue is non-null are included, keyed by the same property
    /// names as Properties.
    /// </summary>
    public Dictionary<string, object> GetDefaultValues() => Properties.Where(p => p.Value.DefaultValue != null).ToDictionary(p => p.Key, p => p.Value.DefaultValue!);
}

public class TemplateSearchCriteria
{
    public string? Name { get; set; }
    public TemplateType? Type { get; set; }
    public string? Category { get; set; }
    public List<string>? Tags { get; set; }
    public string? Language { get; set; }
    public string? Framework { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? CreatedAfter { get; set; }
    public DateTime? CreatedBefore { get; set; }
    public int Skip { get; set; } = 0;
    /// <summary>
    /// Paging defaults: Skip 0 and Take 50 return the first 50 matches.
    /// </summary>
    public int Take { get; set; } = 50;
}

public class PackageMetadata
{
    public string ProjectUrl { get; set; } = string.Empty;
    public string LicenseType { get; set; } = string.Empty;
    public string IconUrl { get; set; } = string.Empty;
    public List<string> Keywords { get; set; } = new();
    public string ReleaseNotes { get; set; } = string.Empty;
}
