using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Infrastructure.LazyData.Mapper
{
    /// <summary>
    /// Contains extension methods for the CodeModelMapper class.
    /// </summary>
    internal static class CodeModelMapperExtensions
    {
        

        /// <summary>
        /// Checks if the property is marked as generic.
        /// </summary>
        /// <param name="property">The property model to check.</param>
        /// <returns>True if the property has IsGenericType set to true.</returns>
        public static bool IsGenericProperty(this Dictionary<string, object> property)
        {
            if(property is null || property.Count == 0)
                return false;

            // The stored value must already be a boolean true for the pattern to match; a string
            // "true" gives false.
            return property.TryGetValue("IsGenericType", out bool isGeneric) && isGeneric;            
        }
        
        /// <summary>
        /// Checks if the property is marked as override.
        /// </summary>
        /// <param name="property">The property model to check.</param>
        /// <returns>True if the property has IsOverride set to true.</returns>
        public static bool IsOverride(this Dictionary<string, object> property)
        {
            if (property is null || property.Count == 0)
                return false;

            return property.TryGetValue("IsOverride", out bool isGenericOvveride) && isGenericOvveride;
        }

        /// <summary>
        /// Checks if the property is marked as static.
        /// </summary>
        /// <param name="property">The property model to check.</param>
        /// <returns>True if the property has IsStatic set to true.</returns>
        public static bool IsStatic(this Dictionary<string, object> property)
        {
            if (property is null || property.Count == 0)
                return false;

            return property.TryGetValue("IsStatic", out bool isStatic) && isStatic;
        }

        /// <summary>
        /// Extracts generic parameters from the property.
        /// </summary>
        /// <param name="property">The property model.</param>
        /// <returns>Dictionary of generic parameters or null if not a generic property.</returns>
        public static Dictionary<string, string> GetGenericParameters(this Dictionary<string, object> property)
        {
            if (property is null || property.Count == 0)
                return null;
                
            try
            {
                 // A value already typed as a string-to-string dictionary is returned as is; any
                 // other value falls through to deserialization of its text.
                 if (property.TryGetValue("GenericParameters", out var parametersObj))
                 {
                     if (parametersObj is Dictionary<string, string> directDict)
                         return directDict;
                 }

                // Direct serialization approach
                if (parametersObj != null)
                {
                    return parametersObj.ToString().Deserialize<Dictionary<string, string>>(true);
                }
                return null;
            }
            catch (Exception)
            {
                // Any deserialization failure is reported as null, the same as a missing key.
                return null;
            }
        }

        /// <summary>
        /// Extracts attributes from the property.
        /// </summary>
        /// <param name="property">The property model.</param>
        /// <returns>Attributes string or null if not present.</returns>
        public static string GetAttributes(this Dictionary<string, object> property)
        {
            if (property is null || property.Count == 0)
                return null;
                
            try
            {
                // Whatever object is stored is returned as its ToString text.
                if (property.TryGetValue("Attributes", out var attributesObj) && attributesObj != null)
                {
                    return attributesObj.ToString();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Resolves a generic type from a type parameter dictionary.
        /// </summary>
        /// <param name="parameters">Dictionary of type parameters.</param>
        /// <param name="propertyType">The property type that might be a generic parameter.</param>
        /// <returns>The resolved generic type or the original type.</returns>
        public static string ResolveGenericType(this Dictionary<string, string> parameters, string propertyType)
        {
            // Returns null, not the original type, when there are no parameters or no type.
            if (parameters is null || parameters.Count == 0 || propertyType.IsNullOrEmpty())
                return null;

            // Case 1: propertyType contains '?', e.g. "TType?"
            string normalized = propertyType;
            bool hasNullableMarker = false;

            if (propertyType.EndsWith("?"))
            {
                normalized = propertyType.Remove(propertyType.Length - 1); // "TType"
                hasNullableMarker = true;
            }

            // Try finding by normalized key ("TType")
            string resolvedBase = normalized;

            // The plain name is tried first, then the name with '?', so "TType?" matches a key of
            // either "TType" or "TType?".
            if (parameters.TryGetValue(normalized, out var rtype))
            {
                resolvedBase = rtype;
            }
            // If not found, maybe the dictionary has "TType?" explicitly
            else if (parameters.TryGetValue(normalized + "?", out var rtypeWithNullable))
            {
                resolvedBase = rtypeWithNullable;
            }

            // Case: original had '?', resolved already includes '?'
            if (hasNullableMarker && resolvedBase.EndsWith("?"))
                return resolvedBase;

            // Case: original had '?', resolved does NOT include '?'
            if (hasNullableMarker && !resolvedBase.EndsWith("?"))
                return resolvedBase + "?";

            // Case: original does NOT have '?', but resolved has one
            if (!hasNullableMarker && resolvedBase.EndsWith("?"))
                return resolvedBase.Remove(resolvedBase.Length - 1);

            // An unmatched name leaves resolvedBase as the normalized name, so the result is the
            // input type.
            return resolvedBase;
        }

    }
}
