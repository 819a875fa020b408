/*
 * Turns each resolved template in a generation context into an in-memory generated file by
 * building a Scriban script object from the request model and variables, validating the template
 * text and rendering it through the injected template engine. A template that fails validation
 * still yields an entry, marked unsuccessful, carrying the engine's messages, and the loop moves
 * on. Any exception stops the whole step with a failure result. The collected files are stored on
 * the context only after every template has been handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Scriban;
using Scriban.Runtime;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Generation step for rendering code from templates.
/// </summary>
public class CodeGenerationStep : IGenerationStep
{
    private readonly ITemplateEngine _templateEngine;

    public string Name => "Code Generation";
    public int Order => 40;

    public CodeGenerationStep(ITemplateEngine templateEngine)
    {
        _templateEngine = templateEngine;
    }

    public async Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default)
    {
        var generatedFiles = new List<GeneratedFile>();

        foreach (var resolvedTemplate in context.ResolvedTemplates)
        {
            try
            {
                var templateModel = CreateTemplateModel(context.Request.Model, resolvedTemplate.Binding.Variables, context.Request.GlobalVariables, resolvedTemplate.Binding);
                // Validation runs on the raw template content before rendering, so a bad template
                // never reaches RenderAsync.
                if (!await _templateEngine.ValidateTemplateAsync(resolvedTemplate.Template.Content))
                {
                    // Capture the validation error
                    generatedFiles.Add(new GeneratedFile
                    {
                        Success = false,
                        Path = resolvedTemplate.Binding.OutputPath,
                        FileName = resolvedTemplate.Binding.OutputFileName ?? GetDefaultFileName(resolvedTemplate.Template, context.Request.Model),
                        Template = resolvedTemplate.Template,
                        Overwrite = context.Request.Options.OverwriteExisting,
                        GroupOutputKey = resolvedTemplate.Binding.GroupOutputKey,
                        GroupOrder = resolvedTemplate.Binding.GroupOrder,
                        Message = string.Join("; ", _templateEngine.Messages)
                    });
                    // Skipping here keeps one bad template from aborting the rest of the batch.
                    continue;
                }
                var renderedCode = await _templateEngine.RenderAsync(resolvedTemplate.Template, templateModel, cancellationToken);

                generatedFiles.Add(new GeneratedFile
                {
                    Path = resolvedTemplate.Binding.OutputPath,
                    FileName = resolvedTemplate.Binding.OutputFileName ?? GetDefaultFileName(resolvedTemplate.Template, context.Request.Model),
                    Content = renderedCode,
                    Template = resolvedTemplate.Template,
                    Overwrite = context.Request.Options.OverwriteExisting,
                    GroupOutputKey = resolvedTemplate.Binding.GroupOutputKey,
                    GroupOrder = resolvedTemplate.Binding.GroupOrder
                });
            }
            catch (Exception ex)
            {
                // Returning from inside the loop leaves context.GeneratedFiles unassigned, so
                // files rendered before the exception are discarded.
                return StepResult.FailedMsg(ex.Message); // Propagate error
            }
        }
        // The list replaces whatever the context held, including any failed-validation entries
        // counted in the message below.
        context.GeneratedFiles = generatedFiles;
        return StepResult.SuccessMsg($"Generated {generatedFiles.Count} files in memory.");
    }

    /// <summary>
    /// Entries are added in a fixed sequence (model, binding variables, global variables, then
    /// built-ins), so any name collision between these sources is settled by how ScriptObject.Add
    /// handles an existing key, and an exception from it ends the step through the catch in
    /// ExecuteAsync.
    /// </summary>
    private object CreateTemplateModel(ICodeModel mainModel, Dictionary<string, object?> bindingVariables, Dictionary<string, object> globalVariables, TemplateBinding binding)
    {
        var scriptObject = new ScriptObject();
        scriptObject.Add("model", mainModel); // The main code model

        // Add binding-specific variables
        foreach (var kvp in bindingVariables)
        {
            scriptObject.Add(kvp.Key, kvp.Value);
        }

        // Add global variables
        foreach (var kvp in globalVariables)
        {
            scriptObject.Add(kvp.Key, kvp.Value);
        }

        // The timestamp is in UTC, so rendered output differs on every run even for identical
        // inputs.
        scriptObject.Add("timestamp", DateTime.UtcNow);
        scriptObject.Add("generator", new { Name = "Melvolin Code Generator", Version = "1.0.0" });
        // Lets templates call a function that buckets properties by Group, falling back to Source
        // and then "General", with the buckets ordered by that key.
        scriptObject.Add("group_properties", new Func<List<PropertyModel>, IEnumerable<IGrouping<string, PropertyModel>>>(props =>
            props.GroupBy(p => p.Group ?? p.Source ?? "General").OrderBy(g => g.Key)
        ));

        return scriptObject;
    }

    /// <summary>
    /// Used only when the binding gives no output file name.
    /// </summary>
    private string GetDefaultFileName(ITemplate template, ICodeModel model)
    {
        // Simple heuristic for file naming
        string baseName = model.Name;
        // An empty model name is replaced by the template name with dots turned into underscores,
        // e.g. "Api.Controller" becomes "Api_Controller".
        if (string.IsNullOrWhiteSpace(baseName))
        {
            // Try to derive from template name if model name is empty
            baseName = template.Name.Replace(".", "_");
        }

        // Use a generic extension or the template's language extension
        string extension = ".cs"; // Default for C#
        // Suffix checks on the template name pick the ending: model "Order" with template
        // "Entity.Dto" gives "OrderDto.cs".
        if (template.Name.EndsWith(".Class")) return $"{baseName}.cs";
        if (template.Name.EndsWith(".Dto")) return $"{baseName}Dto.cs";
        if (template.Name.EndsWith(".Model")) return $"{baseName}Model.cs";
        // Names matching no suffix get ".generated.cs": model "Order" with template
        // "Api.Controller" gives "Order.generated.cs".
        return $"{baseName}.generated{extension}"; // Fallback
    }
}
