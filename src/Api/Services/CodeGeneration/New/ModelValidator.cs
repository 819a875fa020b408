/*
 * Returns error messages for a code model. Only an EntityModel is inspected, for a blank name, so
 * any other model type gives an empty list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Validates a code model for completeness and correctness.
/// </summary>
public class ModelValidator
{
    public Task<List<string>> ValidateAsync(ICodeModel model)
    {
        var errors = new List<string>();
        if (model is EntityModel entity)
        {
            if (string.IsNullOrWhiteSpace(entity.Name))
                errors.Add("Entity name cannot be empty.");
        }
        // The check runs synchronously, and the result is wrapped in a completed task.
        return Task.FromResult(errors);
    }
}
