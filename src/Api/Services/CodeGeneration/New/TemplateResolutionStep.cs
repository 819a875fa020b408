/*
 * Loads each template bound in the request and pairs it with its binding, then stores the list on
 * the context for later steps. Unlike input validation, it stops at the first missing template and
 * returns failure.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Generation step for resolving templates from the repository.
/// </summary>
public class TemplateResolutionStep : IGenerationStep
{
    private readonly ITemplateRepository _templateRepository;

    public string Name => "Template Resolution";
    public int Order => 30;

    public TemplateResolutionStep(ITemplateRepository templateRepository)
    {
        _templateRepository = templateRepository;
    }

    public async Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default)
    {
        var resolvedTemplates = new List<ResolvedTemplate>();
        foreach (var binding in context.Request.TemplateBindings)
        {
            var template = await _templateRepository.GetByIdAsync(binding.TemplateId, cancellationToken);
            if (template == null)
            {
                return StepResult.FailedMsg($"Template not found for ID: {binding.TemplateId}");
            }
            // The list keeps the same order as TemplateBindings.
            resolvedTemplates.Add(new ResolvedTemplate { Template = template, Binding = binding });
        }
        // Assigned only after every template is found, so a failure leaves ResolvedTemplates
        // unchanged rather than partly filled.
        context.ResolvedTemplates = resolvedTemplates;
        return StepResult.SuccessMsg("Templates resolved.");
    }
}
