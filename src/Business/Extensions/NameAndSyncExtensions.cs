/*
 * Helpers that turn type or controller names into display text and package an object or a list of
 * objects as a DatabaseSync record. That record carries the operation, the serialized JSON and two
 * type names, so the data can be rebuilt later.
 */
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Business.Extensions
{
    public static class NameAndSyncExtensions
    {
        public static string GetControllerName(this string controller)
        {
            // Cuts at the first "Controller" found in any letter case, so "HomeController" gives
            // "Home" and a null input gives null. A name without "Controller" makes IndexOf return
            // -1, and Substring then throws ArgumentOutOfRangeException.
            return controller?.Substring(0, controller.IndexOf("Controller", StringComparison.OrdinalIgnoreCase));
        }

        public static async Task<DatabaseSync> ToDatabaseSyncObject(
            this object entity, DBOperationType operationType)
        {
            Type entityType = null;
            // For a list or enumerable, DbEntityType names the element type while ObjectType keeps
            // the collection's own type, and IsEntityList marks the difference.
            if (entity.IsList() || entity.IsGenericIEnumerableType())
            {
                entityType = entity.GetType().GetGenericElementType();
            }
            else
            {
                entityType = entity.GetType();
            }
            return new DatabaseSync
            {
                OperationType = operationType,
                DbEntityType = entityType.AssemblyQualifiedNameWithNoVersion(),
                Entity = await entity.SerializeAsync(ReferenceLoopHandling.Ignore, true),
                IsEntityList = entity.IsList() || entity.IsGenericIEnumerableType(),
                ObjectType = entity.GetType().AssemblyQualifiedNameWithNoVersion()
            };
        }

        public static string ConvertNameToWords(this string name)
        {
            // Splits before every capital that is not the first character, so "FirstName" gives
            // "First Name" and "HTTPCode" gives "H T T P Code".
            string[] words = Regex.Split(name, @"(?<!^)(?=[A-Z])|(?<=[a-z])(?=[A-Z])");
            return string.Join(" ", words);
        }
    }
}
