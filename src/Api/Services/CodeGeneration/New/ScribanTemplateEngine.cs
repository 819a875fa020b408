using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Scriban;
using Scriban.Runtime;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Template engine based on Scriban.
/// </summary>
public class ScribanTemplateEngine :ITemplateEngine
{
    /// <summary>
    /// Gets the messages.
    /// </summary>
    public List<string> Messages { get; } = new();
    /// <summary>
    /// Indicates whether there are errors.
    /// </summary>
    public bool HashErrors { get; private set; }

    /// <summary>
    /// Renders a template.
    /// </summary>
    public async Task<string> RenderAsync(string templateContent, object model, CancellationToken cancellationToken = default)
    {
        // Parse the template
        var template = Scriban.Template.Parse(templateContent);
        
        // Create a scribanModel from the model object
        var scribanModel = new ScriptObject();
        // Import copies the model's public members onto the script object as globals, so templates
        // refer to them by name without a model prefix.
        scribanModel.Import(model);
        
        // Create a context
        var context = new TemplateContext();
        // The model's object becomes the global scope, which is where template variable lookups
        // resolve.
        context.PushGlobal(scribanModel);
        
        // Render the template
        return await template.RenderAsync(context);
    }

    /// <summary>
    /// Renders a template.
    /// </summary>
    public async Task<string> RenderAsync(ITemplate template, object model, CancellationToken cancellationToken = default)
    {
        // The template's Content is handed over as is; parsing and rendering follow the string
        // overload.
        return await RenderAsync(template.Content, model, cancellationToken);
    }
    
    /// <summary>
    /// Validates a template.
    /// </summary>
    public Task<bool> ValidateTemplateAsync(string templateContent)
    {
        try
        {
            // Try to parse the template
            var template = Scriban.Template.Parse(templateContent);
            
            // Check for syntax errors
            if (template.HasErrors)
            {
                // The flag and messages only accumulate and are never reset, so one engine
                // instance reports errors from every failed validation it has run.
                HashErrors = true;
                Messages.Add("There are template parsing errors.");
                // One line per Scriban parser message, keeping its type and text after the summary
                // line above.
                Messages.AddRange(template.Messages.Select(s=>$"Type:{s.Type}, Message:{s.Message}"));
                return Task.FromResult(false);
            }
            
            return Task.FromResult(true);
        }
        catch (Exception)
        {
            // Any exception thrown while parsing is reported as an invalid template, but no
            // message is recorded and HashErrors is left unchanged.
            return Task.FromResult(false);
        }
    }
    
    /// <summary>
    /// Gets required variables.
    /// </summary>
    public Task<IEnumerable<string>> GetRequiredVariablesAsync(string templateContent)
    {
        // Returns an empty list
        return Task.FromResult(Enumerable.Empty<string>());
    }


    StepResult stepResult = new();
}
