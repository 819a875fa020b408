/*
 * Holds the per-run state and outcomes of the generation pipeline. GenerationPipeline creates a
 * GenerationContext from the request, and every step receives that same context. Steps add
 * resolved templates, generated files and SharedData to it. Each step returns a StepResult. On the
 * first failure the pipeline returns a GenerationResult with Success false and that step's
 * messages. Otherwise the result carries the collected messages and the context's GeneratedFiles
 * list.
 */
namespace FenlaLin.Api.Services.CodeGeneration.New;

public class GenerationContext(GenerationRequest request)
{
    public GenerationRequest Request { get; } = request;
    public List<ResolvedTemplate> ResolvedTemplates { get; set; } = new();
    public List<GeneratedFile> GeneratedFiles { get; set; } = [];
    /// <summary>
    /// A free-form store that one step writes and a later step can read, because every step shares
    /// the same context.
    /// </summary>
    public Dictionary<string, object> SharedData { get; set; } = new();
}

public class ResolvedTemplate
{
    public ITemplate Template { get; set; }
    public TemplateBinding Binding { get; set; }
}

public class GeneratedFile : ResultBase
{
    public string Path { get; set; } = string.Empty;
    public string FileName { get; set; } = string.Empty;
    public string Content { get; set; } = string.Empty;
    public ITemplate Template { get; set; }
    public bool Overwrite { get; set; }

    public string? GroupOutputKey { get; set; }
    public int GroupOrder { get; set; }
}

public class ResultBase
{
    public bool Success { get; set; }
    public string? Message { get; set; }
}

public class StepResult : ResultBase
{
    public List<string> Messages { get; set; } = new();

    /// <summary>
    /// SuccessMsg() gives an empty Messages list, and SuccessMsg("done") gives ["done"]. The
    /// pipeline appends even these success messages to GenerationResult.Errors.
    /// </summary>
    public static StepResult SuccessMsg(string? message = null)
    {
        var r = new StepResult { Success = true };
        if (message != null)
        {
            r.Messages.Add(message);
        }
        return r;
    }

    /// <summary>
    /// Always yields exactly one message, which the pipeline copies into Errors before it stops.
    /// </summary>
    public static StepResult FailedMsg(string message)
    {
        return new StepResult
        {
            Success = false,
            Messages = new List<string> { message }
        };
    }
}

public class GenerationResult
{
    public bool Success { get; set; }
    /// <summary>
    /// Holds the messages of a failed step, and also any messages from steps that succeeded.
    /// </summary>
    public List<string> Errors { get; set; } = new();
    public List<GeneratedFile> GeneratedFiles { get; set; } = [];
}
