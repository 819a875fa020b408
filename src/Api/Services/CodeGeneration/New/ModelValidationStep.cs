/*
 * Runs ModelValidator over the request's model and turns its error list into a step result. The
 * messages are joined with "; " on failure. The context is read but not changed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Generation step for validating the code model.
/// </summary>
public class ModelValidationStep : IGenerationStep
{
    public string Name => "Model Validation";
    public int Order => 10;

    public async Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default)
    {
        // A new validator is created on each run; it holds no state.
        var validator = new ModelValidator();
        var errors = await validator.ValidateAsync(context.Request.Model);

        if (errors.Any())
            return StepResult.FailedMsg($"Model validation failed: {string.Join("; ", errors)}");

        return StepResult.SuccessMsg("Model validated successfully.");
    }
}
