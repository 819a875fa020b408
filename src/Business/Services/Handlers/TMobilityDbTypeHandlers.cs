/*
 * Finds which entity properties hold MobilityDB temporal values and supplies a Dapper handler for
 * TFloat. A property counts when its CLR type is in the type table or its Column attribute names
 * one of the known types. The helper then returns the PostgreSQL type name, and the handler writes
 * TFloat as text and parses it back from text.
 */
using Dapper;
using NpgsqlTypes;
using Npgsql;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using System.Data;
using System.Reflection;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Business.Services.Handlers
{
    public static class TMobilityDbHelper
    {
        /// <summary>
        /// Sequence and sequence-set types share the base type name of their single-instant type.
        /// </summary>
        private static readonly Dictionary<Type, string> MobilityDbTypes = new()
        {
            { typeof(TFloat), "tfloat" },
            { typeof(TFloatSeq), "tfloat" },
            { typeof(TFloatSeqSet), "tfloat" },

            // Temporal Geometry/Geographic Point Types
            { typeof(TGeomPoint), "tgeompoint" },
            { typeof(TGeomPointSeq), "tgeompoint" },
            { typeof(TGeomPointSeqSet), "tgeompoint" }

        };

        private static readonly string[] StringMobilityDbTypes = new[]
        {
            "tfloat",
            "tgeompoint"
        };

        /// <summary>
        /// Uses Type.GetProperty, which matches public properties by exact name; an unknown name
        /// returns false.
        /// </summary>
        public static bool IsMobilityDbProperty(this Type entityType, string propertyName)
        {
            var property = entityType.GetProperty(propertyName);
            if (property == null)
                return false;

            // Check if it's mapped with a Npgsql-known type
            if (MobilityDbTypes.ContainsKey(property.PropertyType))
                return true;

            // Try to check ColumnAttribute for string-based type name
            var columnAttribute = property.GetCustomAttribute<ColumnAttribute>();
            // With no Column attribute the lookup is Contains(null), which is false. The
            // attribute's type name must match "tfloat" or "tgeompoint" exactly.
            return StringMobilityDbTypes.Contains(columnAttribute?.TypeName);
        }

        public static string? GetMobilityDbType(this Type entityType, string propertyName)
        {
            var property = entityType.GetProperty(propertyName);
            if (property == null)
                return null;

            // Check by actual .NET type
            if (MobilityDbTypes.TryGetValue(property.PropertyType, out var pgTypeByType))
                return pgTypeByType;

            // Check for string-based type name in ColumnAttribute
            var columnAttribute = property.GetCustomAttribute<ColumnAttribute>();
            if (columnAttribute != null)
            {
                // Returns the attribute's own text only when it is one of the known names,
                // otherwise null.
                return StringMobilityDbTypes.Contains(columnAttribute?.TypeName)
                    ? columnAttribute.TypeName
                    : null;
            }
            return null;
        }
    }

    public class MobilityDbTypeHandler : SqlMapper.TypeHandler<TFloat>
    {
        public override void SetValue(IDbDataParameter parameter, TFloat? value)
        {
            // The value is sent as its text form, and a null TFloat leaves the parameter value
            // null.
            parameter.Value = value?.ToString(); // handles null safely
            if (parameter is NpgsqlParameter npgsqlParam)
            {
                // With type Unknown, PostgreSQL resolves the text's type from the target column or
                // cast instead of receiving it as plain text.
                npgsqlParam.NpgsqlDbType = NpgsqlDbType.Unknown;
            }
        }

        public override TFloat Parse(object value)
        {
            // Reads the value back through its text form, the same form SetValue writes.
            return TFloat.Parse(value.ToString());
        }
    }

}
