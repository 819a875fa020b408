/*
 * Turns JSON into an ExpandoObject, or into a new T filled from the top-level JSON fields, with
 * sync and async paths. The typed methods parse to an expando first, create T through its
 * parameterless constructor, then set each public property whose name matches a field exactly,
 * passing the value through ConvertValue. Failures in parsing or mapping are rethrown as
 * InvalidOperationException with the cause as the inner exception.
 */
using System.Dynamic;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Interfaces.Serialization;

namespace FenlaLin.Business.Mapping
{
    public class DefaultJsonStoreConverter : IJsonStoreConverter
    {
        public ExpandoObject Deserialize(string jsonString)
        {
            // Null or empty input returns null here, while DeserializeAsync throws
            // ArgumentNullException for the same input. The typed methods check first, so they
            // return default(T) instead.
            if (string.IsNullOrEmpty(jsonString))
            {
                return null; // Handle null or empty json string
            }

            try
            {
                return jsonString.Deserialize<ExpandoObject>(true); // Deserialize to ExpandoObject
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error deserializing JSON", ex);
            }
        }

        public T Deserialize<T>(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString))
            {
                return default(T);
            }

            try
            {
                var jsonObject = Deserialize(jsonString) as IDictionary<string, object>;
                // T needs a public parameterless constructor. Without one, the exception is
                // wrapped by the catch below.
                var entity = Activator.CreateInstance<T>();
                var entityType = entity.GetType();

                // Properties with no matching field keep the values set by T's constructor.
                foreach (var property in entityType.GetProperties())
                {
                    if (jsonObject.TryGetValue(property.Name, out var value))
                    {
                        // Convert.ChangeType needs IConvertible, so nested objects fail and are
                        // wrapped below.
                        property.SetValue(entity, ConvertValue(value, property.PropertyType));
                    }
                }

                return entity;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error deserializing or mapping JSON", ex);
            }
        }

        public Task<ExpandoObject> DeserializeAsync(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString))
            {
                throw new ArgumentNullException(nameof(jsonString));
            }

            try
            {
                // Only exceptions thrown before the task is returned are wrapped here. A task that
                // faults later carries its own exception to whoever awaits it.
                return jsonString.DeserializeAsync<ExpandoObject>(true).AsTask();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error deserializing JSON", ex);
            }
        }

        public async Task<T> DeserializeAsync<T>(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString))
            {
                return default(T);
            }

            try
            {
                // Awaiting inside the try means parse errors on this path are wrapped like mapping
                // errors.
                var jsonObject = await DeserializeAsync(jsonString) as IDictionary<string, object>;
                var entity = Activator.CreateInstance<T>();
                var entityType = entity.GetType();

                foreach (var property in entityType.GetProperties())
                {
                    if (jsonObject.TryGetValue(property.Name, out var value))
                    {
                        property.SetValue(entity, ConvertValue(value, property.PropertyType));
                    }
                }

                return entity;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Error deserializing or mapping JSON", ex);
            }
        }

        /// <summary>
        /// A null value becomes the default of a non-nullable value type, for example 0 for int,
        /// and null otherwise. A nullable target is converted to its underlying type, so 5L for an
        /// int? property becomes int 5.
        /// </summary>
        private static object ConvertValue(object value, Type targetType)
        {
            var underlying = Nullable.GetUnderlyingType(targetType);
            if (value == null)
            {
                return targetType.IsValueType && underlying == null ? Activator.CreateInstance(targetType) : null;
            }

            var type = underlying ?? targetType;
            if (type.IsEnum)
            {
                // Enum names are parsed case-insensitively, so "active" matches Active. Numeric
                // values go through Enum.ToObject.
                return value is string s ? Enum.Parse(type, s, true) : Enum.ToObject(type, value);
            }

            return Convert.ChangeType(value, type);
        }
    }
}
