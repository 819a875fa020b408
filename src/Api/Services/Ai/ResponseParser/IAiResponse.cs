namespace FenlaLin.Api.Services.Ai.ResponseParser
{
    /// <summary>
    /// Generic interface for AI parsing
    /// </summary>
    public interface IAiParseResponse
    {
        /// <summary>
        /// The generic and non-generic forms parse the same raw text; the Try forms report failure
        /// instead of throwing.
        /// </summary>
        object Parse(string rawResponse);
        bool TryParse(string rawResponse, out object value);
        T Parse<T>(string rawResponse);
        bool TryParse<T>(string rawResponse, out T value);
    }

    /// <summary>
    /// Response returned by an AI provider
    /// </summary>
    public interface IAiResponse
    {
        /// <summary>
        /// Keeps the unparsed text so it can be parsed again into another type.
        /// </summary>
        string RawResponse { get; }
        string ProviderName { get; }
        T GetParsedData<T>() where T : class;
        bool IsValid { get; }
    }
}
