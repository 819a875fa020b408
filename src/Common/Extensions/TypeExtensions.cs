using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace FenlaLin.Common.Extensions
{
    /// <summary>
    /// Reflection helpers on types and on the runtime type of objects.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// The assembly-qualified name without version, culture and public key token (also inside
        /// generic arguments), e.g. "FenlaLin.Domain.Models.JsonStore, FenlaLin"; Type.GetType
        /// resolves it.
        /// </summary>
        public static string AssemblyQualifiedNameWithNoVersion(this Type type)
        {
            return Regex.Replace(type.AssemblyQualifiedName!, @", Version=[^,\]]*, Culture=[^,\]]*, PublicKeyToken=[^,\]]*", string.Empty);
        }

        /// <summary>
        /// The T of a Nullable&lt;T&gt;, or the type itself.
        /// </summary>
        public static Type GetUnderlyingType(this Type type)
        {
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        public static bool IsList(this object obj)
        {
            return obj is IList;
        }

        public static bool IsGenericIEnumerableType(this object obj)
        {
            return obj != null && obj.GetType().IsGenericIEnumerableType();
        }

        /// <summary>
        /// True for types that are or implement IEnumerable&lt;T&gt;, string excepted.
        /// </summary>
        public static bool IsGenericIEnumerableType(this Type type)
        {
            return type != typeof(string) && type.GetGenericEnumerableInterface() != null;
        }

        /// <summary>
        /// The element type of an array or IEnumerable&lt;T&gt;, or null for other types.
        /// </summary>
        public static Type GetGenericElementType(this Type type)
        {
            return type.IsArray ? type.GetElementType() : type.GetGenericEnumerableInterface()?.GetGenericArguments()[0];
        }

        private static Type GetGenericEnumerableInterface(this Type type)
        {
            return new[] { type }.Concat(type.GetInterfaces())
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
        }

        /// <summary>
        /// Public properties of the type and of every interface it extends or implements (an
        /// interface's own GetProperties leaves out inherited ones), one per name.
        /// </summary>
        public static PropertyInfo[] GetAllInterfaceProperties(this Type type)
        {
            return type.GetProperties().Concat(type.GetInterfaces().SelectMany(i => i.GetProperties()))
                .DistinctBy(p => p.Name).ToArray();
        }

        /// <summary>
        /// Comma-separated names of the mapped, writable value properties (no navigations or
        /// collections), in the form ISelectBuilder.GetSelect takes.
        /// </summary>
        public static string ToODataSelectQuery(this Type type)
        {
            return string.Join(",", type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Where(p => IsValueProperty(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .Select(p => p.Name));
        }

        private static bool IsValueProperty(Type type)
        {
            return type.IsValueType || type == typeof(string) || type == typeof(byte[])
                || typeof(NetTopologySuite.Geometries.Geometry).IsAssignableFrom(type);
        }
    }
}
