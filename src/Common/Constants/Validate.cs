/*
 * Supplies guard extension methods that throw when a reference is null, a Guid is empty, or a
 * string is null or empty. Most guards return their argument when the check passes, so it can be
 * used inline, for example `_x = x.ThrowIfNullArgument(nameof(x));`. Guards whose names contain
 * "Argument" throw ArgumentNullException, while their counterparts throw a plain Exception whose
 * message is the parameter name.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;

namespace FenlaLin.Common.Constants
{
    public static class Validate
    {
      
        /// <summary>
        /// This overload returns object, so callers lose the static type. Reference types bind to
        /// the generic overload below instead. Value types are boxed here and never fail the check.
        /// </summary>
        public static object ThrowIfNullArgument(this object parameter, string parameterName) 
        {
            if (parameter == null)
                throw new ArgumentNullException(parameterName);

            return parameter;
        }

        public static object ThrowIfNull(this object parameter, string parameterName)
        {
            // Throws a plain Exception whose message is only the parameter name, so it cannot be
            // caught as an ArgumentException.
            if (parameter == null)
                throw new Exception(parameterName);

            return parameter;
        }
        public static T ThrowIfNullArgument<T>(this T parameter, string parameterName) where T : class
        {
            if (parameter == null)
                throw new ArgumentNullException(parameterName);

            return parameter;
        }

        public static T ThrowIfNull<T>(this T parameter, string parameterName) where T : class
        {
            if (parameter == null)
                throw new Exception(parameterName);

            return parameter;
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)        
        {
            return !string.IsNullOrEmpty(value);
        }

        public static void ThrowIfIsNullOrEmpty(this string value, string? propertyName = null)
        {
            // Calling this on a null string works because extension methods do not dereference
            // their receiver, and null is treated the same as empty. It returns nothing, so it
            // cannot be chained.
            if (value.IsNullOrEmpty())
                throw new ArgumentNullException("The property: " + propertyName + " is required");
        }

        public static Guid ThrowIfGuidIsEmpty(this Guid parameter, string parameterName)
        {
            // Only Guid.Empty is rejected, and this variant throws a plain Exception rather than
            // ArgumentNullException.
            if (parameter == Guid.Empty)
                throw new Exception(parameterName);

            return parameter;
        }

        public static Guid ThrowIfEmptyGuidArgument(this Guid parameter, string parameterName)
        {
            if (parameter == Guid.Empty)
                throw new ArgumentNullException(parameterName);

            return parameter;
        }
        public static string ThrowIfNullOrEmpty(this string str, string paramName)
        {
            // Throws ArgumentException with a fixed message and the given paramName, and returns
            // the string when it is non-empty.
            if (string.IsNullOrEmpty(str))
                throw new ArgumentException("Parameter is empty", paramName);

            return str;
        }
    }
}
