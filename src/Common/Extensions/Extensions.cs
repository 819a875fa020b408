/*
 * Copies and converts values between objects by matching public property names through reflection,
 * reads and writes single properties by name, and builds LINQ ordering calls from a property name
 * given as a string. Every copy method gets name-keyed property tables from GetPropertyDictionary,
 * which checks a static per-type cache before reflecting. ToObject fills an object from a
 * string-keyed dictionary, converting values to each property's type. A small expression visitor
 * swaps one node for another and redirects parameters when expression trees are rewritten.
 */
namespace FenlaLin.Common.Extensions;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FenlaLin.Common.Constants;

public static class ObjectExtensions {
    /// <summary>
    /// Copies each source property whose name is not in ignoreColumns and that has a destination
    /// property of the same name. Types must match exactly, so an int is not copied into an int?
    /// property. A null ignoreColumns is treated as empty.
    /// </summary>
    public static object? CopyProperties(this object source, object destination, params string[] ignoreColumns) {
        ignoreColumns ??= [];
        var sourceProperties = source.GetType().GetPropertyDictionary();
        var destinationProperties = destination.GetType().GetPropertyDictionary();

        foreach (var sourceProp in sourceProperties) {
            if (!ignoreColumns.Contains(sourceProp.Key)) {
                if (destinationProperties.TryGetValue(sourceProp.Key, out var destProp)) {
                    if (destProp.PropertyType == sourceProp.Value.PropertyType && destProp.CanWrite && sourceProp.Value.CanRead) {
                        var value = sourceProp.Value.GetValue(source);
                        destProp.SetValue(destination, value);
                    }
                }
            }
        }
        return destination;
    }

    /// <summary>
    /// Same matching rules as the overload above, but every matching property is copied because
    /// there is no ignore list.
    /// </summary>
    public static TDestination CopyProperties<TDestination>(this object source, TDestination destination) {
        var sourceProperties = source.GetType().GetPropertyDictionary();
        var destinationProperties = destination!.GetType().GetPropertyDictionary();

        foreach (var sourceProp in sourceProperties) {
            if (destinationProperties.TryGetValue(sourceProp.Key, out var destProp)) {
                if (destProp.PropertyType == sourceProp.Value.PropertyType && destProp.CanWrite && sourceProp.Value.CanRead) {
                    var value = sourceProp.Value.GetValue(source);
                    destProp.SetValue(destination, value);
                }
            }
        }
        return destination;
    }

    public static TDestination CopyProperties<TDestination>(this object source, params string[] ignoreColumns) {
        // TDestination needs a public parameterless constructor. The new instance is then filled
        // through the ignore-list overload.
        var dest = Activator.CreateInstance<TDestination>();
        return (TDestination)source.CopyProperties(dest, ignoreColumns)!;
    }

    public static object CopyProperties(this object source, Type destinationType, params string[] ignoreColumns) {
        // Throws if destinationType has no public parameterless constructor.
        var destination = Activator.CreateInstance(destinationType);
        return source.CopyProperties(destination, ignoreColumns);
    }

    /// <summary>
    /// Each pair maps a source property name (Key) to a destination property name (Value). For
    /// example, ("FirstName", "Name") copies source.FirstName into destination.Name when both are
    /// strings. Either name missing makes the dictionary indexer throw KeyNotFoundException.
    /// </summary>
    public static object? CopyMappedProperties(this object source, object destination, params KeyValuePair<string, string>[] propertiesMap) {
        var sourceProperties = source.GetType().GetPropertyDictionary();
        var destinationProperties = destination.GetType().GetPropertyDictionary();

        foreach (var prop in propertiesMap) {
            var sourceProp = sourceProperties[prop.Key];
            var destProp = destinationProperties[prop.Value];
            if (destProp.PropertyType == sourceProp.PropertyType && destProp.CanWrite && sourceProp.CanRead) {
                var value = sourceProp.GetValue(source);
                destProp.SetValue(destination, value);
            }
        }
        return destination;
    }

    /// <summary>
    /// Copies only the names listed in selectedColumns, so an empty array copies nothing. Otherwise
    /// it uses the same name and exact-type rules as CopyProperties.
    /// </summary>
    public static object? CopySelectedProperties(this object source, object destination, params string[] selectedColumns) {
        if (selectedColumns == null)
            throw new ArgumentNullException("selectedColumns must not be null");

        var sourceProperties = source.GetType().GetPropertyDictionary();
        var destinationProperties = destination.GetType().GetPropertyDictionary();

        foreach (KeyValuePair<string, PropertyInfo> sourceProp in sourceProperties) {
            if (selectedColumns.Contains(sourceProp.Key) && destinationProperties.TryGetValue(sourceProp.Key, out var destProp)) {
                if (destProp.PropertyType == sourceProp.Value.PropertyType && destProp.CanWrite && sourceProp.Value.CanRead) {
                    var value = sourceProp.Value.GetValue(source);
                    destProp.SetValue(destination, value);
                }
            }
        }
        return destination;
    }

    public static T ToObject<T>(this IDictionary<string, object?> source, bool copyPrimitiveTypes = true) where T : class, new() {
        var returnObject = new T();
        ToObject(source, returnObject);
        return returnObject;
    }

    /// <summary>
    /// Looks up each key as a case-sensitive public property name, and skips keys with no writable
    /// match. Null values are skipped too, so those properties keep whatever value they already
    /// held.
    /// </summary>
    public static void ToObject(this IDictionary<string, object?> source, object? destination, bool copyPrimitiveTypes = true) {
        Validate.ThrowIfNullArgument(destination, nameof(destination));
        Validate.ThrowIfNullArgument(source, nameof(source));
        var destinationType = destination.GetType();

        foreach (var item in source) {
            var sourceProperty = destinationType.GetProperty(item.Key);

            if (sourceProperty != null && sourceProperty.CanWrite) {
                var destVal = item.Value;
                if (destVal != null) {
                    var converter = TypeDescriptor.GetConverter(sourceProperty.PropertyType);
                    // A value already of the property's type is kept as is. Otherwise the type's
                    // converter converts from the value directly if it can, or else from its
                    // string form. For example, key "Age" with value "42" and an int property goes
                    // through Int32Converter to 42.
                    destVal = sourceProperty.PropertyType.IsInstanceOfType(destVal) ? destVal : converter.ConvertFrom(converter.CanConvertFrom(destVal.GetType()) ? destVal : destVal.ToString()!);
                    // The converter reads a date as local time; timestamptz columns take UTC only.
                    if (destVal is DateTime dateTime)
                        destVal = dateTime.ToUniversalTime();
                    sourceProperty.SetValue(destination, destVal);
                }
            }
        }
    }

    /// <summary>
    /// Keyed by type, mapping each property name to its PropertyInfo.
    /// </summary>
    static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> PropertyMappingsCache = new();

    public static Dictionary<string, PropertyInfo> GetPropertyDictionary<T>() => GetPropertyDictionary(typeof(T));
    /// <summary>
    /// Returns the cached table when present. Otherwise it builds a fresh name-keyed dictionary
    /// from the type's public properties.
    /// </summary>
    public static Dictionary<string, PropertyInfo> GetPropertyDictionary(this Type type) {
        if (PropertyMappingsCache.TryGetValue(type, out var propertyDictionary))
            return propertyDictionary;

        return type.GetProperties().ToDictionary(p => p.Name);
    }

    /// <summary>
    /// Reads a public property by exact name. An unknown name throws ArgumentException rather than
    /// returning null.
    /// </summary>
    public static object GetPropertyValue(this object obj, string propertyName) { 
        if (obj == null)
            throw new ArgumentNullException("obj");

        if (string.IsNullOrEmpty(propertyName))
            throw new ArgumentNullException("propertyName");

        PropertyInfo? propertyInfo = obj.GetType().GetProperty(propertyName); 
        if (propertyInfo == null) 
            throw new ArgumentException($"Property '{propertyName}'  not found on type '{obj.GetType()}'");
        return propertyInfo.GetValue(obj, null);
    }

    /// <summary>
    /// Rejects unknown and read-only properties before writing. A value of the wrong type still
    /// fails inside SetValue.
    /// </summary>
    public static void SetPropertyValue(this object obj, string propertyName, object? value) {
        ArgumentNullException.ThrowIfNull(obj, "obj");

        if (string.IsNullOrEmpty(propertyName)) {
            throw new ArgumentNullException("propertyName");
        }

        PropertyInfo? propertyInfo = obj.GetType().GetProperty(propertyName); 
        if (propertyInfo == null) 
            throw new ArgumentException($"Property '{propertyName}' not found on type '{obj.GetType()}'");
        if (!propertyInfo.CanWrite) 
            throw new ArgumentException($"Property '{propertyName}' on type '{obj.GetType()}' is read-only");
        
        propertyInfo.SetValue(obj, value, null);
    }
}

public static class DynamicQueryableExtensions
{
    /// <summary>
    /// Sorts by a property named at run time, for example OrderBy("Name") produces the same query
    /// as OrderBy(x =&gt; x.Name).
    /// </summary>
    public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, string propertyName)
    {
        return (IOrderedQueryable<T>)CallOrderingMethod(source, "OrderBy", propertyName);
    }

    public static IOrderedQueryable<T> OrderByDescending<T>(this IQueryable<T> source, string propertyName)
    {
        return (IOrderedQueryable<T>)CallOrderingMethod(source, "OrderByDescending", propertyName);
    }

    public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, string propertyName)
    {
        return (IOrderedQueryable<T>)CallOrderingMethod(source, "ThenBy", propertyName);
    }

    public static IOrderedQueryable<T> ThenByDescending<T>(this IOrderedQueryable<T> source, string propertyName)
    {
        return (IOrderedQueryable<T>)CallOrderingMethod(source, "ThenByDescending", propertyName);
    }

    /// <summary>
    /// Builds the lambda x =&gt; x.Property and calls the matching Queryable method through
    /// reflection. Expression.Property throws ArgumentException if T has no such property.
    /// </summary>
    private static IQueryable<T> CallOrderingMethod<T>(IQueryable<T> source, string methodName, string propertyName)
    {
        if (source == null)
            throw new ArgumentNullException(nameof(source));

        if (string.IsNullOrWhiteSpace(propertyName))
            throw new ArgumentException("Property name cannot be null or empty", nameof(propertyName));

        var parameter = Expression.Parameter(typeof(T), "x");
        MemberExpression property = Expression.Property(parameter, propertyName);
        LambdaExpression lambda = Expression.Lambda(property, parameter);

        // Queryable's ordering methods also have three-parameter overloads that take a comparer.
        // Requiring two parameters selects the source-plus-key-selector form, which is then closed
        // over T and the property's type.
        var orderByMethod = typeof(Queryable).GetMethods()
            .First(m => m.Name == methodName && m.GetParameters().Length == 2)
            .MakeGenericMethod(typeof(T), property.Type);

        // The cast to IOrderedQueryable in the public wrappers holds because the Queryable
        // ordering methods return that type.
        return (IQueryable<T>)orderByMethod.Invoke(null, new object[] { source, lambda })!;
    }
}

internal class ParameterReplacer : ExpressionVisitor
{
    public Expression? Source;
    public Expression? Target;

    public ParameterExpression? _newParam;

    /// <summary>
    /// A node equal to Source is replaced by Target and not visited further. Every other node is
    /// visited normally.
    /// </summary>
    public override Expression? Visit(Expression? node)
    {
        if (node != Source)
            return base.Visit(node);
        return Target;
    }
    /// <summary>
    /// Reached only for parameters that are not Source, and each of them becomes _newParam.
    /// </summary>
    protected override Expression? VisitParameter(ParameterExpression node)
    {
        return _newParam;
    }
}
