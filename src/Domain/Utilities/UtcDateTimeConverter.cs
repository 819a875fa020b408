/*
 * Makes System.Text.Json treat DateTime values as UTC on both read and write, writing round-trip
 * "o" strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenlaLin.Domain.Utilities;

public class UtcDateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var value = reader.GetDateTime();
        // A string with an offset comes back as Local, so it is re-read with its offset and
        // converted. A string without an offset is labelled UTC without being shifted.
        return value.Kind == DateTimeKind.Local
            ? reader.GetDateTimeOffset().UtcDateTime
            : DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        => writer.WriteStringValue(value.ToUniversalTime().ToString("o"));
}
