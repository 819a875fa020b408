namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Represents the result of a template engine operation.
/// </summary>
public class TemplateEngineResult:ResultBase
{
    /// <summary>
    /// Gets or sets the content of the template.
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// Creates a success result.
    /// </summary>
    public static TemplateEngineResult SuccessMsg(string? message = null)
    {
        var result =new TemplateEngineResult(){Success = true};
        // With no message, Message keeps whatever value the base class starts with.
        if (message != null)
        {
            result.Message = message;
        }
        return result;
    }
    
    /// <summary>
    /// Creates a failed result.
    /// </summary>
    public static TemplateEngineResult FailedMsg(string message)
    {
        // Content is left null on failure; only the success path is meant to carry generated
        // content.
        return new TemplateEngineResult(){Success = false, Message = message};
    }
}
