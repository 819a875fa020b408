/*
 * Helpers shared by the API projects: they turn an object's public properties into dictionaries,
 * serialize and deserialize JSON with either Newtonsoft.Json or System.Text.Json, register
 * health-check endpoints and HTML listings of types found by reflection, read client, agent and
 * URL details from an HttpContext, and normalise and match UK phone numbers. Every Newtonsoft
 * string path uses the one static jsonSettings instance. ToJson, Serialize and SerializeAsync
 * write their referenceLoop argument into it, so the last value written stays in effect for every
 * later call that uses those settings, including the string Deserialize methods. The two listing
 * middlewares each keep their pipeline delegate in a generic static class, one per type argument.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using FenlaLin.Common.Models;

namespace FenlaLin.Common.Extensions
{
    public static class ApiExtensions
    {
        /// <summary>
        /// Each property value is cast to TValue, so a value of another type, or null when TValue
        /// is a value type, throws. LINQ ToDictionary throws ArgumentException if two properties
        /// share a name, as can happen when a property is hidden with new.
        /// </summary>
        public static IDictionary<string, TValue> ToDictionary<TValue>(this object obj)
        {
            return obj.GetType().GetProperties().ToDictionary(prop => prop.Name, prop => (TValue)prop.GetValue(obj));
        }

        /// <summary>
        /// Copies the entries into a new dictionary, so keys added to or removed from the expando
        /// later do not show up in the result.
        /// </summary>
        public static IDictionary<string, object> ExpandoToDictionary(ExpandoObject expando)
        {
            var d = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> kvp in expando)
            {
                d[kvp.Key] = kvp.Value;
            }

            return d;
        }

        /// <summary>
        /// Unlike the generic overload, this writes through the indexer, so a repeated property
        /// name overwrites the earlier entry instead of throwing, and values are stored uncast.
        /// </summary>
        public static IDictionary<string, object> ToDictionary(this object obj)
        {
            var d = new Dictionary<string, object>();
            foreach (var prop in obj.GetType().GetProperties())
            {
                d[prop.Name] = prop.GetValue(obj);
            }

            return d;
        }

        /// <summary>
        /// Keeps only the source properties whose names also exist on TDestination, with values
        /// read from source. For example, source {Id, Name, Secret} and TDestination {Id, Name,
        /// Email} give {Id, Name}. Names are compared case-sensitively, and destination properties
        /// missing from source are left out.
        /// </summary>
        public static IDictionary<string, object> ToDictionaryByType<TDestination>(this object source)
            where TDestination : class
        {
            var dict = new Dictionary<string, object>();
            Type srcType = source.GetType();
            var srcDict = srcType.GetProperties().ToDictionary(f => f.Name);
            foreach (PropertyInfo destP in typeof(TDestination).GetProperties())
            {
                PropertyInfo srcP;
                if (srcDict.TryGetValue(destP.Name, out srcP))
                {
                    dict[destP.Name] = srcP.GetValue(source);
                }
            }

            return dict;
        }

        /// <summary>
        /// The DefaultContractResolver keeps property names exactly as declared, without
        /// camel-casing. Reference loops are skipped unless a caller overwrites the loop setting.
        /// </summary>
        private static JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            ContractResolver = new DefaultContractResolver(),
        };

        /// <summary>
        /// A string comes back unchanged, not as a quoted JSON literal. The System.Text.Json branch
        /// ignores referenceLoop and jsonSettings.
        /// </summary>
        public static string ToJson(this object value, ReferenceLoopHandling referenceLoop = ReferenceLoopHandling.Ignore, bool useNewtonJson = true)
        {
            if (value is null) return null;
            if (value is string) return (string)value;
            if (!useNewtonJson)
                return System.Text.Json.JsonSerializer.Serialize(value);
            // This changes the shared static settings rather than a copy, so the value persists
            // for later callers.
            jsonSettings.ReferenceLoopHandling = referenceLoop;
            return JsonConvert.SerializeObject(value, jsonSettings);
        }

        /// <summary>
        /// Same behaviour as ToJson: null gives null and a string is returned as is.
        /// </summary>
        public static string Serialize(this object value, ReferenceLoopHandling referenceLoop = ReferenceLoopHandling.Ignore, bool useNewtonJson = true)
        {
            if (value is null) return null;
            if (value is string) return (string)value;
            if (!useNewtonJson)
                return System.Text.Json.JsonSerializer.Serialize(value);
            jsonSettings.ReferenceLoopHandling = referenceLoop;
            return JsonConvert.SerializeObject(value, jsonSettings);
        }

        /// <summary>
        /// Unlike Serialize, there is no string pass-through, so a string becomes a quoted JSON
        /// string. The work runs on a thread-pool thread. The loop setting is written before
        /// Task.Run and read when the serializer runs.
        /// </summary>
        public static Task<string> SerializeAsync(
            this object value,
            ReferenceLoopHandling referenceLoop = ReferenceLoopHandling.Ignore, bool useNewtonJson = true)
        {
            if (value is null) return Task.FromResult<string>(null);
            if (!useNewtonJson)
                return Task.Run(() => System.Text.Json.JsonSerializer.Serialize(value));
            jsonSettings.ReferenceLoopHandling = referenceLoop;
            return Task.Run(() => JsonConvert.SerializeObject(value, jsonSettings));
        }

        /// <summary>
        /// Uses a fresh default JsonSerializer, not jsonSettings. Disposing the StreamWriter also
        /// closes s, so the caller cannot use the stream afterwards.
        /// </summary>
        public static void Serialize(object value, System.IO.Stream s)
        {
            using (StreamWriter writer = new StreamWriter(s))
            using (JsonTextWriter jsonWriter = new JsonTextWriter(writer))
            {
                var ser = new JsonSerializer();
                ser.Serialize(jsonWriter, value);
                jsonWriter.Flush();
            }
        }

        /// <summary>
        /// Disposing the StreamReader closes s as well.
        /// </summary>
        public static T Deserialize<T>(System.IO.Stream s)
        {
            using (StreamReader reader = new StreamReader(s))
            using (JsonTextReader jsonReader = new JsonTextReader(reader))
            {
                var ser = new JsonSerializer();
                return ser.Deserialize<T>(jsonReader);
            }
        }

        public static object Deserialize(System.IO.Stream s, Type type)
        {
            using (StreamReader reader = new StreamReader(s))
            using (JsonTextReader jsonReader = new JsonTextReader(reader))
            {
                var ser = new JsonSerializer();
                return ser.Deserialize(jsonReader, type);
            }
        }

        /// <summary>
        /// The writer is left undisposed because disposing it would close the MemoryStream.
        /// Position is reset to 0 so a reader starts at the first byte. The caller owns the
        /// returned stream.
        /// </summary>
        public static System.IO.Stream GenerateStreamFromString(this string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Null input throws before either serializer is reached. The Newtonsoft branch uses the
        /// shared jsonSettings.
        /// </summary>
        public static object Deserialize(this string data, Type type, bool useNewtonJson = true)
        {
            if (data is null)
                throw new ArgumentNullException(nameof(data), nameof(data));
            if (!useNewtonJson)
                return System.Text.Json.JsonSerializer.Deserialize(data, type);
            return JsonConvert.DeserializeObject(data, type, jsonSettings);
        }

        public static T Deserialize<T>(this string data, bool useNewtonJson = true)
        {
            if (data is null)
                throw new ArgumentNullException(nameof(data), nameof(data));
            if (!useNewtonJson)
                return System.Text.Json.JsonSerializer.Deserialize<T>(data);
            return JsonConvert.DeserializeObject<T>(data, jsonSettings);
        }

        /// <summary>
        /// The Newtonsoft branch calls the Deserialize(Stream, Type) overload on the thread pool.
        /// That overload uses default serializer settings, does not observe cancellationToken, and
        /// closes the stream.
        /// </summary>
        public static async Task<object> DeserializeAsync(this Stream data, Type type, bool useNewtonJson = true, CancellationToken cancellationToken = default)
        {
            if (data is null)
                throw new ArgumentNullException(nameof(data), "data parameter is required");
            if (!useNewtonJson)
                return await System.Text.Json.JsonSerializer.DeserializeAsync(data, type, (System.Text.Json.JsonSerializerOptions)null, cancellationToken);
            return await Task.Run(() => Deserialize(data, type));
        }

        /// <summary>
        /// Deserialize(data, type) binds to the string overload with its default useNewtonJson of
        /// true.
        /// </summary>
        public static async Task<object> DeserializeAsync(this string data, Type type, bool useNewtonJson = true)
        {
            if (data is null)
                throw new ArgumentNullException(nameof(data), "data parameter is required");
            if (!useNewtonJson)
                return await Task.Run(() => System.Text.Json.JsonSerializer.Deserialize(data, type));
            return await Task.Run(() => Deserialize(data, type));
        }

        /// <summary>
        /// Both branches await Task.Run, so the ValueTask always wraps thread-pool work.
        /// </summary>
        public static async ValueTask<T> DeserializeAsync<T>(this string data, bool useNewtonJson = true)
        {
            if (data is null)
                throw new ArgumentNullException(nameof(data), "data parameter is required");
            if (!useNewtonJson)
                return await Task.Run(() => System.Text.Json.JsonSerializer.Deserialize<T>(data));
            return await Task.Run(() => JsonConvert.DeserializeObject<T>(data, jsonSettings));
        }

        /// <summary>
        /// /health runs every registered check and writes the HealthChecks UI JSON format.
        /// /liveness runs only checks whose name contains "self" (case-sensitive) and uses the
        /// default plain status writer.
        /// </summary>
        public static void UseCommonHealthChecks(this Microsoft.AspNetCore.Builder.IApplicationBuilder builder)
        {
            builder.UseHealthChecks("/health", new HealthCheckOptions()
            {
                Predicate = _ => true,
                ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse
            });

            builder.UseHealthChecks("/liveness", new HealthCheckOptions
            {
                Predicate = r => r.Name.Contains("self")
            });
        }

        #region MapBaseEndpoints

        /// <summary>
        /// Because the class is generic, each TStartup gets its own static field, so the delegate
        /// is built once per startup type.
        /// </summary>
        private static class EndpointsCache<TStartup> where TStartup : class
        {
            public static Action<IApplicationBuilder> MapBaseEndpointsInvoker;
        }

        public static void UseApiEndpointListing<TStartup>(this IApplicationBuilder app) where TStartup : class
        {
            // Converts the method group to a delegate on first use and stores it; later calls
            // reuse the stored delegate.
            var mapBaseEndpointsInvoker = EndpointsCache<TStartup>.MapBaseEndpointsInvoker
                                          ?? (EndpointsCache<TStartup>.MapBaseEndpointsInvoker = GetApiEndpoints<TStartup>);
            // Requests whose path starts with /endpoints branch into the sub-pipeline that
            // GetApiEndpoints configures.
            app.Map("/endpoints", mapBaseEndpointsInvoker);
        }

        public static void GetApiEndpoints<TStartup>(IApplicationBuilder app) where TStartup : class
        {
            // The reflection scan runs on every request to the branch, not once at startup.
            app.Run(async (HttpContext context) =>
            {
                var assembly = Assembly.GetAssembly(typeof(TStartup));
                // Picks types in TStartup's assembly that carry ApiControllerAttribute, drops
                // names containing "BaseController", and sorts by name.
                var type = assembly.GetTypes().Where(t => t.GetCustomAttributes(typeof(ApiControllerAttribute)).Any())
                    .Where(t => !t.Name.Contains("BaseController"))
                    .OrderBy(x => x.Name);

                var result = "<ol>";
                foreach (var c in type)
                {
                    // Removes every "Controller" in the name, so OrdersController is listed as
                    // Orders.
                    result += "<li>" + c.Name.Replace("Controller", "") + "</li>";
                }

                await context.Response.WriteAsync("<h1>API Endpoints</h1>" + result + "</ol>");
            });
        }

        #endregion

        #region MapIEHandlers

        /// <summary>
        /// Keyed on both type arguments, so each startup and interface pair caches its own
        /// delegate.
        /// </summary>
        private static class IEHandlerCache<TStartup, BaseInterface> where TStartup : class
        {
            public static Action<IApplicationBuilder> MapIEHandlersInvoker;
        }

        public static void UseIEHandlerListing<TStartup, BaseInterface>(this IApplicationBuilder app) where TStartup : class
        {
            var mapIEHandlersInvoker = IEHandlerCache<TStartup, BaseInterface>.MapIEHandlersInvoker
                                       ?? (IEHandlerCache<TStartup, BaseInterface>.MapIEHandlersInvoker = GetIEHandlers<TStartup, BaseInterface>);
            app.Map("/handlers", mapIEHandlersInvoker);
        }

        public static void GetIEHandlers<TStartup, BaseInterface>(IApplicationBuilder app) where TStartup : class
        {
            app.Run(async (HttpContext context) =>
            {
                var assembly = Assembly.GetAssembly(typeof(TStartup));
                // Lists concrete types assignable to BaseInterface. BaseInterface is
                // unconstrained, so passing a class lists its non-abstract subclasses and the
                // class itself.
                var allTypes = assembly.GetTypes()
                    .Where(x => typeof(BaseInterface).IsAssignableFrom(x) && !x.IsInterface &&
                                !x.IsAbstract)
                    .OrderBy(x => x.Name);

                var result = "<ol>";
                foreach (var c in allTypes)
                {
                    result += "<li>" + c.Name + "</li>";
                }

                await context.Response.WriteAsync("<h1> Integration Event Handlers </h1>" + result + "</ol>");
            });
        }

        #endregion

        /// <summary>
        /// HttpContext.GetServerVariable returns null when the server exposes no server variables,
        /// so this method can return null.
        /// </summary>
        public static string GetClientIPAddress(this HttpContext context)
        {
            // 1. Chekc if using a proxy & return the header value
            var result = context.GetServerVariable("HTTP_X_FORWARDED_FOR");
            if (!string.IsNullOrEmpty(result))
            {
                // Can be an IP list sometimes
                var address = result.Split(',');
                if (address.Length != 0)
                {
                    // Only the first entry of a comma-separated list is returned, for example "a,
                    // b" gives "a".
                    return address[0];
                }
            }

            return context.GetServerVariable("REMOTE_ADDR");
        }

        public static string GetUserAgent(this HttpContext context)
        {
            // A missing header gives an empty string, and several values are joined with commas.
            return context.Request.Headers["User-Agent"].ToString();
        }

        public static string GetAbsoluteUrl(this HttpContext context)
        {
            // Leaves out PathBase and the query string. Host includes any port.
            return $"{context.Request.Scheme}://{context.Request.Host}{context.Request.Path}";
        }

        public static string GetBaseUrl(this HttpContext context)
        {
            // Always ends in a slash and leaves out PathBase.
            return $"{context.Request.Scheme}://{context.Request.Host}/";
        }

        public static string GetAbsoluteUrlApi(this HttpContext context)
        {
            var path = context.Request.Path;
            var append = string.Empty;
            if (path.HasValue && path.Value.Contains("api"))
            {
                // Cuts the path just after the first "api", wherever it falls. For example,
                // "/v1/api/orders" has IndexOf 4, so Substring(0, 7) gives "/v1/api" and append
                // becomes "/v1/api/". With no "api" in the path, the result ends at PathBase with
                // no slash.
                append = path.Value.Substring(0, path.Value.IndexOf("api", StringComparison.Ordinal) + 3) + "/";
            }

            return $"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}{append}";
        }

        public static string GetAbsoluteUrlApi(this HttpContext context, string virtualDirectory)
        {
            var path = context.Request.Path;
            var append = string.Empty;
            // A non-empty virtualDirectory overrides the path, so "shop" gives ".../shop/api/"
            // whatever the request path is.
            if (!string.IsNullOrEmpty(virtualDirectory))
                append = "/" + virtualDirectory + "/api/";
            else if (path.HasValue && path.Value.Contains("api"))
            {
                append = path.Value.Substring(0, path.Value.IndexOf("api") + 3) + "/";
            }

            return $"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}{append}";
        }

        /// <summary>
        /// IpAddress may be null, as GetClientIPAddress can return null.
        /// </summary>
        public static HttpRequestInfo GetRequestInfo(this HttpContext context)
        {
            return new HttpRequestInfo()
            {
                IpAddress = context.GetClientIPAddress(),
                Agent = context.GetUserAgent(),
                Url = context.GetAbsoluteUrl()
            };
        }

        public static bool IsAuthenticated(this HttpContext context)
        {
            // Comparing with == true turns a null Identity into false.
            return context.User.Identity?.IsAuthenticated == true;
        }

        public static async Task Unauthorized(this HttpContext context)
        {
            // Clear drops headers already set and throws if the response has already started.
            context.Response.Clear();
            context.Response.StatusCode = 401;
            await context.Response.WriteAsync("Unauthorized Access");
        }
        /// <summary>
        /// Example: " 07700 900123" is trimmed, its leading 0 is replaced by +44, and spaces are
        /// removed, giving "+447700900123". "(01234) 567890" becomes "+44(01234) 567890", then "(0"
        /// and ")" are stripped, giving "+441234567890". A "0044" prefix is kept as is, and null
        /// input throws at Trim.
        /// </summary>
        public static string SanitizePhoneNumber(this string number)
        {
            number = number.Trim();
            if (!number.StartsWith("+44") && !number.StartsWith("0044"))
            {
                number = "+44" + (number.StartsWith("0") ? number.Substring(1) : number);
            }

            return number.Replace("(0", "").Replace(")", "").Replace(" ", "").Replace("-", "");
        }

        public static bool IsValidateUKNumber(this string number)
        {
            // Matches +44 or a 0-prefixed area code (optionally in brackets), in the digit
            // groupings 4-3-3, 3-3-4 or 2-4-4, with optional single spaces and an optional "#"
            // extension of 3 or 4 digits. Sanitized output such as "+447700900123" matches as +44,
            // 7700, 900, 123. A "0044" prefix and dashes do not match. The regex is built on each
            // call.
            var regex = new Regex(@"^(((\+44\s?\d{4}|\(?0\d{4}\)?)\s?\d{3}\s?\d{3})|((\+44\s?\d{3}|\(?0\d{3}\)?)\s?\d{3}\s?\d{4})|((\+44\s?\d{2}|\(?0\d{2}\)?)\s?\d{4}\s?\d{4}))(\s?\#(\d{4}|\d{3}))?$");
            return regex.IsMatch(number);
        }
    }
}
