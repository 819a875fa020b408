/*
 * Newtonsoft converter that keeps every DateTime and DateTimeOffset it reads or writes in UTC.
 * When reading, it takes a date the reader already parsed or parses the raw text, and then returns
 * a value of the target type.
 */
using Newtonsoft.Json;

namespace FenlaLin.Extensions;

/// <summary>
/// Newtonsoft converter that reads and writes DateTime and DateTimeOffset values (nullable or not) as UTC.
/// </summary>
public class ConvertorDateTimeToUTC : JsonConverter
{
    public override bool CanConvert(Type objectType)
    {
        // Nullable targets are unwrapped, so DateTime? and DateTimeOffset? are handled as well.
        var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
        return type == typeof(DateTime) || type == typeof(DateTimeOffset);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null) return null;
        var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
        // A DateTime of Unspecified kind is taken as UTC, not local, and text with no offset is
        // parsed as UTC.
        var value = reader.Value is DateTimeOffset offset ? offset
            : reader.Value is DateTime dateTime ? new DateTimeOffset(DateTime.SpecifyKind(dateTime, dateTime.Kind == DateTimeKind.Unspecified ? DateTimeKind.Utc : dateTime.Kind))
            : DateTimeOffset.Parse(reader.Value!.ToString()!, null, System.Globalization.DateTimeStyles.AssumeUniversal);
        // A DateTimeOffset target gets offset zero; a DateTime target gets a UTC-kind DateTime.
        return type == typeof(DateTimeOffset) ? value.ToUniversalTime() : value.UtcDateTime;
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        if (value == null) { writer.WriteNull(); return; }
        // ToUniversalTime treats an Unspecified-kind DateTime as local time.
        var utc = value is DateTimeOffset offset ? offset.UtcDateTime : ((DateTime)value).ToUniversalTime();
        // The round-trip "o" form of a UTC DateTime ends in "Z".
        writer.WriteValue(utc.ToString("o"));
    }
}
