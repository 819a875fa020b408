/*
 * Plain data types that describe templates: the template record with its content, metadata and
 * optional schema, the search criteria with paging defaults, and package metadata. TemplateSchema
 * holds PropertyDefinition entries keyed by name. A definition can nest further definitions
 * through Items or Properties. The schema derives the names of required properties and a map of
 * default values from its dictionary.
 */
using FenlaLin.Api.Services.CodeGeneration.New.Extensions;

namespace FenlaLin.Api.Services.CodeGeneration.New;

public class TemplateSchema
{
    public Dictionary<string, PropertyDefinition> Properties { get; set; } = new();

    /// <summary>
    /// Returns dictionary keys, not PropertyDefinition.Name, so the two can differ. The result is
    /// lazy and reflects later changes to Properties.
    /// </summary>
    public IEnumerable<string> GetRequiredProperties() => Properties.Where(p => p.Value.IsRequired).Select(p => p.Key);
    /// <summary>
    /// Entries whose DefaultValue is null are left out. For example, {a: default 5, b: no default}
    /// gives {a: 5}.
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
    /// <summary>
    /// With the defaults, Skip 0 and Take 50 select the first 50 matches.
    /// </summary>
    public int Skip { get; set; } = 0;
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

public class Template : ITemplate
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string Content { get; set; } = string.Empty;
    public TemplateMetadata? Metadata { get; set; }
    public string Version { get; set; } = "1.0.0";
    /// <summary>
    /// CreatedAt and UpdatedAt are read from the clock separately at construction, so they can
    /// differ slightly.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
    public string CreatedBy { get; set; } = string.Empty;
    public TemplateSchema? Schema { get; set; }
}

public class TemplateMetadata
{
    public string Category { get; set; } = string.Empty;
    public string Language { get; set; } = string.Empty;
    public string Framework { get; set; } = string.Empty;
    public TemplateType Type { get; set; }
    /// <summary>
    /// Comma separated, e.g. "entity, class, orm, ef".
    /// </summary>
    public string Tags { get; set; } = string.Empty;
}

/// <summary>
/// One entry of a template schema; Items describes the elements of an array, Properties the members of an object.
/// </summary>
public class PropertyDefinition
{
    public string Name { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public bool IsRequired { get; set; }
    public string? Description { get; set; }
    public object? DefaultValue { get; set; }
    public PropertyDefinition? Items { get; set; }
    public Dictionary<string, PropertyDefinition>? Properties { get; set; }
}
