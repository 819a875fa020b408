using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenlaLin.Api.Infrastructure;

/// <summary>
/// Binds JSON values declared as object (e.g. the values of an IDictionary&lt;string, object&gt; body) to CLR values:
/// true/false to bool, numbers to long or double, strings to string, null to null. Objects and arrays stay
/// JsonElements, whose ToString() is their raw JSON, so callers can deserialize them again.
/// </summary>
public class ObjectToInferredTypesConverter : JsonConverter<object>
{
    public override object Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.TokenType switch
    {
        JsonTokenType.True => true,
        JsonTokenType.False => false,
        JsonTokenType.Number when reader.TryGetInt64(out long number) => number,
        JsonTokenType.Number => reader.GetDouble(),
        JsonTokenType.String => reader.GetString(),
        _ => JsonDocument.ParseValue(ref reader).RootElement.Clone()
    };

    public override void Write(Utf8JsonWriter writer, object value, JsonSerializerOptions options)
    {
        if (value.GetType() == typeof(object))
        {
            writer.WriteStartObject();
            writer.WriteEndObject();
            return;
        }
        JsonSerializer.Serialize(writer, value, value.GetType(), options);
    }
}
