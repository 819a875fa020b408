/*
 * Defines what every provider response parser exposes: the raw response text, the provider name, a
 * validity flag and typed access to the parsed data, where the type must be a class.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FenlaLin.Api.Services.Ai.ResponseParser;

public abstract class AiResponseParserBase : IAiResponse
{
    
    public abstract string RawResponse { get; protected set; }
    public abstract string ProviderName { get; protected set; }
    public abstract T GetParsedData<T>() where T : class;
    public abstract bool IsValid { get; }
}
