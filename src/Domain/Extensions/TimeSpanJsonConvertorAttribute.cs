/*
 * Attribute that attaches a System.Text.Json converter to a TimeSpan property, writing the value
 * in the invariant constant form and parsing it back.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenlaLin.Extensions;

/// <summary>
/// Serializes a TimeSpan property as its constant ("c") text form, e.g. "1.02:03:04".
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class TimeSpanJsonConvertorAttribute : JsonConverterAttribute
{
    /// <summary>
    /// Each call returns a new converter.
    /// </summary>
    public override JsonConverter CreateConverter(Type typeToConvert) => new TimeSpanConverter();

    private sealed class TimeSpanConverter : JsonConverter<TimeSpan>
    {
        /// <summary>
        /// The parse uses the invariant culture, so "1.02:03:04" reads as 1 day, 2 hours, 3 minutes
        /// and 4 seconds.
        /// </summary>
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => TimeSpan.Parse(reader.GetString()!, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Ninety minutes is written as "01:30:00"; days appear only when nonzero.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
            => writer.WriteStringValue(value.ToString("c"));
    }
}
