namespace FenlaLin.Api.Services.Ai.Prompt;

/// <summary>
/// Types of prompt actions
/// </summary>
public enum PromptActionType
{
    /// <summary>
    /// Database operation (acts as function)
    /// </summary>
    Database,

    /// <summary>
    /// Return user interface components
    /// </summary>
    UserInterface,

    /// <summary>
    /// Request user input
    /// </summary>
    UserInput,

    /// <summary>
    /// Request user consent
    /// </summary>
    Consent
}
