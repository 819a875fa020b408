using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Holds an ordered set of steps keyed by step name and runs them in sequence against one shared
/// GenerationContext.
/// </summary>
public class GenerationPipeline(IServiceProvider serviceProvider) : IGenerationPipeline
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly List<IGenerationStep> _steps = [];
    /// <summary>
    /// Index of step names; it makes the first step added under a name win and later ones with that
    /// name are ignored.
    /// </summary>
    private readonly ConcurrentDictionary<string, object> _stepCache = new();

    /// <summary>
    /// Clears both collections together so the name index never refers to a step that is no longer
    /// in the list.
    /// </summary>
    public void Clear()
    {
        _stepCache.Clear();
        _steps.Clear();
    }

    public IGenerationPipeline AddStep(IGenerationStep step)
    {
        // Check if a step with the same name already exists
        if (_stepCache.TryGetValue(step.Name, out _))
        {
            return this; // Skip adding duplicate
        }

        _stepCache[step.Name] = step;
        // The list is re-sorted by Order after every add. List.Sort is not stable, so steps with
        // equal Order may run in either relative order.
        _steps.Add(step);

        // Sort by order whenever a new step is added
        _steps.Sort((s1, s2) => s1.Order.CompareTo(s2.Order));

        return this;
    }

    /// <summary>
    /// Uses a DI registration when there is one, otherwise T needs a public parameterless
    /// constructor. An instance is built even when the name is already present.
    /// </summary>
    public IGenerationPipeline AddStep<T>() where T : IGenerationStep
    {
        // Try to resolve from DI first
        var step = _serviceProvider.GetService<T>()
                  ?? Activator.CreateInstance<T>();

        // Check if we already have this step type to prevent duplicates
        if (_stepCache.TryGetValue(step.Name, out _))
        {
            return this;
        }

        return AddStep(step);
    }

    /// <summary>
    /// Each call gets a fresh context. A failing step ends the run at once, later steps are
    /// skipped, and GeneratedFiles stays empty.
    /// </summary>
    public async Task<GenerationResult> ExecuteAsync(GenerationRequest request, CancellationToken cancellationToken = default)
    {
        var context = new GenerationContext(request);
        var result = new GenerationResult { Success = true };

        foreach (var step in _steps)
        {
            Console.WriteLine($"Executing step: {step.Name} (Order: {step.Order})");

            var stepResult = await step.ExecuteAsync(context, cancellationToken);

            if (!stepResult.Success)
            {
                result.Success = false;
                result.Errors.AddRange(stepResult.Messages);
                Console.WriteLine($"Step '{step.Name}' failed: {string.Join(", ", stepResult.Messages)}");
                return result; // Stop on first failure
            }

            // Messages from successful steps are added to Errors while Success stays true.
            if (stepResult.Messages.Any())
            {
                result.Errors.AddRange(stepResult.Messages);
                Console.WriteLine($"Step '{step.Name}' messages: {string.Join(", ", stepResult.Messages)}");
            }
        }

        // Copy generated files to result
        result.GeneratedFiles = context.GeneratedFiles;

        return result;
    }
}
