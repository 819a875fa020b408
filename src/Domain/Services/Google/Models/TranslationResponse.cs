/*
 * Carries the state of a long-running translation operation: its name, any exception text, a
 * completion flag, and, in the result, character counts with submit and end times.
 */
namespace FenlaLin.Domain.Services.Google.Models;
public class TranslationResponse
{

    public string OperationName { get; set; }
    public string Exception { get; set; }
    public bool IsCompleted { get; set; }
    public BatchTranslationResult Result { get; set; }
}

public class BatchTranslationResult
{
    public long TotalCharacters { get; set; }
    public long TranslatedCharacters { get; set; }

    public DateTime SubmitTime { get; set; }
    public DateTime EndTime { get; set; }
}
