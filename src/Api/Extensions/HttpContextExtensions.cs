/*
 * Static helpers that read request data (headers, route values, the $filter query string and user
 * claims) and store or fetch per-request objects in HttpContext.Items. The header readers
 * deserialize JSON, and the storage-token reader base64-decodes the header first.
 * GetFieldPermissions parses a claim once and caches the result in Items under a fixed key, so
 * later calls in the same request skip parsing. SetItem and GetItem key Items on a type's full
 * name, so GetItem<T> finds only what SetItem stored for that same runtime type.
 */
#region using directives

using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Text.RegularExpressions;

using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Models;
using static FenlaLin.Api.Extensions.HttpContextExtensions;

#endregion

namespace FenlaLin.Api.Extensions;

public static class HttpContextExtensions
{
    public static string UserAgent(this IHttpContextAccessor httpContext)
        => (httpContext
            ?.HttpContext
            ?.Request
            ?.Headers["User-Agent"])
            ?.FirstOrDefault() ?? string.Empty;

    public static string GetControllerName(this Microsoft.AspNetCore.Mvc.ControllerBase controller)
        => controller.ControllerContext.RouteData.Values["controller"]?.ToString() ?? string.Empty;

    public static string GetActionName(this Microsoft.AspNetCore.Mvc.ControllerBase controller)
        => controller.ControllerContext.RouteData.Values["action"]?.ToString() ?? string.Empty;

    public static string GetBaseUriFor(this HttpRequest request,
                                      string baseRoute,
                                      string controller)
    {
        // Only the host name is taken here; the port is appended below only when it differs from
        // the scheme's default.
        var baseUri = $"{request.Scheme}://{request.Host.Host}";

        if (request.Host.Port != null
            && ((request.Scheme == "http" && request.Host.Port != 80)
                || (request.Scheme == "https" && request.Host.Port != 443)))
        {
            baseUri += $":{request.Host.Port}";
        }

        // A null part is left out; baseRoute "api" with controller "Users/" becomes "/api/" and
        // "Users/", giving {base}/api/Users/.
        if (baseRoute != null)
            baseRoute = $"/{baseRoute}/";

        if (controller != null)
            controller = $"{controller.TrimEnd('/')}/";

        return $"{baseUri}{baseRoute}{controller}";
    }

    public static Dictionary<string, FieldPermission> GetFieldPermissions(this HttpContext context)
    {
        // A null entry means the claim has not been parsed yet in this request; a missing or empty
        // claim returns null without caching, so each later call checks the claim again.
        if (context.Items["ParsedFieldPermissions"] == null)
        {
            var str = context.User.Claims
                              .Where(c => c.Type == "Permissions")
                              .FirstOrDefault()?.Value;
            if (string.IsNullOrEmpty(str))
                return null;

            // The claim value is a JSON array, and only the first element's FieldPermissions
            // property, itself a JSON string, is deserialized.
            var jArray = JArray.Parse(str);
            var parsed = ((string)jArray[0]["FieldPermissions"]).Deserialize<Dictionary<string, FieldPermission>>();
            context.Items["ParsedFieldPermissions"] = parsed;
            return parsed;
        }
        else
        {
            return context.Items["ParsedFieldPermissions"] as Dictionary<string, FieldPermission>;
        }
    }

    /// <summary>
    /// controller will receive something like ApplicationsControllers and
    /// result will be Applications
    /// </summary>
    /// <param name="controller"></param>
    /// <returns></returns>
    public static string GetControllerName(this string controller)
    {
        if (string.IsNullOrEmpty(controller))
        {
            throw new ArgumentNullException(nameof(controller));
        }

        // The search ignores case, so "ApplicationsController" gives "Applications"; input without
        // "Controller" makes IndexOf return -1, and Substring then throws
        // ArgumentOutOfRangeException.
        return controller.Substring(0, controller.IndexOf("Controller", StringComparison.OrdinalIgnoreCase));
    }

    public static string GetFilterValue(this HttpRequest request,
                                        string columnName)
    {
        if (request.Query.TryGetValue("$filter", out StringValues values)
            && !string.IsNullOrWhiteSpace(values))
        {
            // Matches the column as a whole word, then any operator word, then either a quoted
            // literal where '' stands for one quote or a bare token ending at whitespace or ')';
            // "Name eq 'O''Brien'" yields O'Brien, and only the first match is used.
            var match = Regex.Match(values.ToString(), $@"\b{Regex.Escape(columnName)}\s+\w+\s+(?:'(?<value>(?:[^']|'')*)'|(?<value>[^\s)]+))");
            return match.Success ? match.Groups["value"].Value.Replace("''", "'") : null;
        }

        return null;
    }

    public static bool HasFilterForColumn(this HttpRequest request,
                                          string columnName)
    {
        // A plain ordinal substring test, so column "Id" also matches a filter that only mentions
        // "UserId".
        if (request.Query.TryGetValue("$filter", out StringValues values)
            && values.Any(v => v != null && columnName != null && v.Contains(columnName, StringComparison.Ordinal)))
        {
            return true;
        }

        return false;
    }

    public static void AddHeader(this HttpClient client, string key, object value)
    {
        // Remove runs before Add because Add appends to an existing header, and removing first
        // leaves only the new value.
        if (!client.DefaultRequestHeaders.Contains(key))
            client.DefaultRequestHeaders.Add(key, value.Serialize());
        else
        {
            client.DefaultRequestHeaders.Remove(key);
            client.DefaultRequestHeaders.Add(key, value.Serialize());
        }
    }

    public static T GetHeadersAsJson<T>(this HttpRequest request, string headerName) where T : class
    {
        if (request.Headers.ContainsKey(headerName))
        {
            // Several values of the same header are joined with commas by ToString before being
            // deserialized.
            var s = request.Headers[headerName].ToString();
            if (string.IsNullOrEmpty(s))
                return default;
            return s.Deserialize<T>();
        }
        return default;
    }

    public static TokenHeaderModel GetStorageToken(this HttpRequest request)
    {
        if (request.Headers.ContainsKey("storage-token"))
        {
            var s = request.Headers["storage-token"].ToString();
            if (string.IsNullOrEmpty(s))
                return null;

            var str = s.ConvertBase64ToString();
            return str.Deserialize<TokenHeaderModel>();
        }
        return null;
    }

    #region HttpContext Extensions

    public static void SetItem(this HttpContext context, object item)
    {
        // The key is the runtime type's full name, so a later item of the same type overwrites the
        // earlier one.
        var typeName = item.GetType().FullName;
        if (typeName != null)
            context.Items[typeName] = item;
    }

    public static T GetItem<T>(this HttpContext context)
    {
        var typeName = typeof(T).FullName;
        if (typeName != null && context.Items.TryGetValue(typeName, out var value))
        {
            // A missing entry returns default, which is null for reference types.
            return (T)value;
        }

        return default;
    }

    #endregion
}
