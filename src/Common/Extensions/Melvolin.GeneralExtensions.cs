/*
 * Copies an object either by a full JSON round trip or property by property through reflection.
 * The reflection path copies simple values directly and gives each reference-type property its own
 * JSON round-trip copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace FenlaLin.Common.Extensions
{
    public static class GeneralExtensions
    {
        public static T Clone<T>(this T objSource, bool useBinaryStream = true)
            where T : class
        {
            // The default path serializes into memory and reads back as T. System.Text.Json copies
            // only what it serializes by default, such as public properties.
            if (useBinaryStream)
            {
                using (var stream = new MemoryStream())
                {
                    JsonSerializer.Serialize(stream, objSource);
                    // The stream must be rewound after writing, or deserialization would start at
                    // the end and find no data.
                    stream.Seek(0, SeekOrigin.Begin);
                    return JsonSerializer.Deserialize<T>(stream);
                }
            }

            Type type = objSource.GetType();
            // Needs a parameterless constructor on the runtime type. Fields are not copied, only
            // properties.
            var objDest = Activator.CreateInstance(type);

            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (PropertyInfo pi in properties)
            {
                if ((pi.CanWrite))
                {
                    // Value types, enums and strings are assigned directly; strings are immutable,
                    // so sharing them is harmless.
                    if ((pi.PropertyType.IsValueType || pi.PropertyType.IsEnum || pi.PropertyType.Equals(typeof(string))))
                    {
                        pi.SetValue(objDest, pi.GetValue(objSource, null), null);
                    }
                    else if ((pi.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pi.PropertyType)))
                    {
                        var enumerable = (IEnumerable)pi.GetValue(objSource, null);
                        // A null collection is left at whatever value the constructor set, not set
                        // to null.
                        if ((enumerable != null))
                        {
                            // Using the runtime type keeps derived collection types and their
                            // elements in the JSON round trip.
                            pi.SetValue(objDest, JsonSerializer.Deserialize(JsonSerializer.Serialize(enumerable, enumerable.GetType()), enumerable.GetType()));
                        }
                    }
                    else
                    {
                        var obj1 = pi.GetValue(objSource, null);
                        if ((obj1 == null))
                        {
                            pi.SetValue(objDest, null, null);
                        }
                        else
                        {
                            pi.SetValue(objDest, JsonSerializer.Deserialize(JsonSerializer.Serialize(obj1, obj1.GetType()), obj1.GetType()), null);
                        }
                    }
                }
            }

            return (T)objDest;
        }
    }
}
