/*
 * Input for one generation run: the root code model, the template bindings, the run options and
 * variables visible to every template. Each binding names a template by id and an optional
 * version, and gives the output location, binding-specific variables, conditions and an optional
 * output group with an order.
 */
namespace FenlaLin.Api.Services.CodeGeneration.New;

public class GenerationRequest
{
    /// <summary>
    /// Has no default value, so callers must assign a model before the request is used.
    /// </summary>
    public ICodeModel Model { get; set; }
    public List<TemplateBinding> TemplateBindings { get; set; } = new();
    public GenerationOptions Options { get; set; } = new();
    public Dictionary<string, object> GlobalVariables { get; set; } = new();
}

public class TemplateBinding
{
    public string TemplateId { get; set; } = string.Empty;
    public string? TemplateVersion { get; set; }
    public string OutputPath { get; set; } = string.Empty;
    public string? OutputFileName { get; set; }
    public Dictionary<string, object> Variables { get; set; } = new();
    public List<string> Conditions { get; set; } = new();

    public string? GroupOutputKey { get; set; }
    public int GroupOrder { get; set; } = 0;
}

public class GenerationOptions
{
    public string OutputDirectory { get; set; } = string.Empty;
    /// <summary>
    /// By default, existing files are not overwritten, backups are created, and output is validated
    /// and formatted.
    /// </summary>
    public bool OverwriteExisting { get; set; } = false;
    public bool CreateBackups { get; set; } = true;
    public string? BackupDirectory { get; set; }
    public bool ValidateOutput { get; set; } = true;
    public bool FormatOutput { get; set; } = true;
    public Dictionary<string, object> CustomOptions { get; set; } = new();
}
