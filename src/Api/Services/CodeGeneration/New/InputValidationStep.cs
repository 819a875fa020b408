/*
 * Checks each template binding in the request against its template's schema, collecting every
 * problem instead of stopping at the first. Each template is loaded from the repository. A missing
 * template is recorded and its schema checks are skipped. All messages are joined into a single
 * failed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Common.Constants;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Generation step for validating input parameters against template requirements.
/// </summary>
public class InputValidationStep : IGenerationStep
{
    private readonly ITemplateRepository _templateRepository;

    public string Name => "Input Validation";
    public int Order => 20;

    public InputValidationStep(ITemplateRepository templateRepository)
    {
        _templateRepository = templateRepository;
    }

    public async Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default)
    {
        var errors = new List<string>();

        foreach (var binding in context.Request.TemplateBindings)
        {
            var template = await _templateRepository.GetByIdAsync(binding.TemplateId, cancellationToken);
            if (template == null)
            {
                errors.Add($"Template with ID '{binding.TemplateId}' not found for validation.");
                // Skips the schema loop, because there are no properties to check against.
                continue;
            }

            // Validate variables against template schema
            foreach (var requiredVar in template.Schema.Properties)
            {
                var varName = requiredVar.Key;
                var varDef = requiredVar.Value;

                if (varDef.IsRequired && Validate.IsNullOrEmpty(context.Request.Model.Name))
                {
                    errors.Add($"Required variable '{varName}' is missing for template '{template.Name}'.");
                }
                // Only variables present in the binding are type-checked, and only the "string"
                // type is enforced. A null value fails this check and is reported as "null".
                if (binding.Variables.TryGetValue(varName, out var value))
                {
                    // Basic type check
                    if (varDef.Type == "string" && value is not string)
                    {
                        errors.Add($"Variable '{varName}' for template '{template.Name}' expects type string but received {value?.GetType().Name ?? "null"}.");
                    }
                }
            }
        }

        // Messages are joined with "; ", so callers get one string that lists every failure across
        // all bindings.
        if (errors.Any())
            return StepResult.FailedMsg($"Input validation failed: {string.Join("; ", errors)}");

        return StepResult.SuccessMsg("Input parameters validated successfully.");
    }
}
