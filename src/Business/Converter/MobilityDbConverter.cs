/*
 * Entity Framework value converter that stores any reference type as a JSON string column. It uses
 * System.Text.Json with default options in both directions and hints a column size of 4000.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Linq.Expressions;

namespace FenlaLin.Business.Converter
{
    public class MobilityDbConverter<T> : ValueConverter<T, string> where T : class
    {
        public MobilityDbConverter()
            : base(
                  v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null),
                  v => JsonSerializer.Deserialize<T>(v, (JsonSerializerOptions)null),
                  new ConverterMappingHints(size: 4000))
        {
        }
    }
}
