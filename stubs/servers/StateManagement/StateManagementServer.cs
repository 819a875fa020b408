// Stand-in for the platform's "statem" state-management OData service (another service of the platform, not part of
// this repository). It holds JSON records per entity set in memory, filled through its own endpoint, and answers the
// queries the program makes:
//   POST {set}             store a record (or an array of records); a record without "Id" gets one
//   GET  {set}?$filter=&$orderby=&$expand=   the matching records as a plain JSON array (the shape the callers read)
//   POST {set}/eligible    a condition check: the first record of {set} whose fields equal the posted filter columns
//                          ([{ Name, Value }]), or 404 when none matches
// $filter knows eq/ne/gt/ge/lt/le, and/or/not and parentheses; $expand follows {Nav}Id to the set the navigation
// name ends with (ConditionConsent -> Consent) and a plural navigation to the records holding {Set}Id.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace FenlaLin.Stubs.StateManagement;

public static class StateManagementServer
{
    /// <summary>Builds the server; start it with StartAsync and read its address from Urls (bind port 0 for a free one).</summary>
    public static WebApplication Build(params string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var store = new RecordStore();
        app.MapPost("/{**path}", async (string path, HttpRequest request) =>
        {
            var body = await JsonNode.ParseAsync(request.Body);
            if (path.EndsWith("/eligible", StringComparison.OrdinalIgnoreCase))
            {
                var found = store.Eligible(path[..^"/eligible".Length], body!.AsArray());
                return found is null ? Results.NotFound() : Results.Text(found.ToJsonString(), "application/json");
            }
            return Results.Text(store.Add(path, body).ToJsonString(), "application/json", statusCode: 201);
        });
        app.MapGet("/{**path}", (string path, HttpRequest request) =>
            Results.Text(store.Query(path, request.Query["$filter"], request.Query["$orderby"], request.Query["$expand"]).ToJsonString(), "application/json"));
        return app;
    }
}

public class Program
{
    public static Task Main(string[] args) => StateManagementServer.Build(args).RunAsync();
}

internal class RecordStore
{
    private readonly Dictionary<string, List<JsonObject>> _sets = new(StringComparer.OrdinalIgnoreCase);

    public JsonNode Add(string set, JsonNode body)
    {
        lock (_sets)
        {
            var records = body is JsonArray array ? array.Select(r => r!.AsObject()).ToList() : [body!.AsObject()];
            foreach (var record in records)
            {
                if (Get(record, "Id") is null)
                    record["Id"] = Guid.NewGuid();
                Records(set).Add((JsonObject)record.DeepClone());
            }
            return body;
        }
    }

    public JsonObject Eligible(string set, JsonArray columns)
    {
        lock (_sets)
            return Records(set).FirstOrDefault(r => columns.All(c =>
                string.Equals(Text(Get(r, Text(Get(c!.AsObject(), "Name")))), Text(Get(c.AsObject(), "Value")), StringComparison.OrdinalIgnoreCase)));
    }

    public JsonArray Query(string set, string filter, string orderBy, string expand)
    {
        lock (_sets)
        {
            IEnumerable<JsonObject> records = Records(set);
            if (!string.IsNullOrWhiteSpace(filter))
            {
                var condition = new FilterParser(filter).Parse();
                records = records.Where(condition);
            }
            if (!string.IsNullOrWhiteSpace(orderBy))
                foreach (var key in orderBy.Split(',').Select(k => k.Trim()).Reverse())
                {
                    var parts = key.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Func<JsonObject, (double?, string)> sortKey = r => Get(r, parts[0]) is JsonNode v && v.GetValueKind() == JsonValueKind.Number
                        ? (v.GetValue<double>(), null) : (null, Text(Get(r, parts[0])));
                    records = parts.Length > 1 && parts[1] == "desc" ? records.OrderByDescending(sortKey) : records.OrderBy(sortKey);
                }
            var result = new JsonArray();
            foreach (var record in records.ToList())
                result.Add(Expand(set, (JsonObject)record.DeepClone(), expand));
            return result;
        }
    }

    /// <summary>
    /// A set name that was never posted to is created empty on its first read, so a GET of an
    /// unknown set answers an empty array in this stub, where an OData service answers 404 Not
    /// Found.
    /// </summary>
    private List<JsonObject> Records(string set) =>
        _sets.TryGetValue(set.Trim('/'), out var list) ? list : _sets[set.Trim('/')] = [];

    private JsonObject Expand(string set, JsonObject record, string expand)
    {
        foreach (var (nav, nested) in SplitExpand(expand))
        {
            var key = Get(record, nav + "Id");
            if (record.Any(p => string.Equals(p.Key, nav + "Id", StringComparison.OrdinalIgnoreCase)))
            {
                var target = Records(SetFor(nav)).FirstOrDefault(r => Same(Get(r, "Id"), key));
                record[nav] = target is null ? null : Expand(SetFor(nav), (JsonObject)target.DeepClone(), nested);
            }
            else
            {
                var single = nav.EndsWith("ies") ? nav[..^3] + "y" : nav.TrimEnd('s');
                var children = new JsonArray();
                foreach (var child in Records(SetFor(single)).Where(r => Same(Get(r, set + "Id"), Get(record, "Id"))).ToList())
                    children.Add(Expand(SetFor(single), (JsonObject)child.DeepClone(), nested));
                record[nav] = children;
            }
        }
        return record;
    }

    /// <summary>The set a navigation points at: the longest set name the navigation's name ends with.</summary>
    private string SetFor(string nav) =>
        _sets.Keys.Where(k => nav.EndsWith(k, StringComparison.OrdinalIgnoreCase)).OrderByDescending(k => k.Length).FirstOrDefault() ?? nav;

    /// <summary>Splits "A($expand=B($expand=C), D), E" into (A, "B($expand=C), D") and (E, null).</summary>
    private static IEnumerable<(string Nav, string Nested)> SplitExpand(string expand)
    {
        if (string.IsNullOrWhiteSpace(expand)) yield break;
        int depth = 0, start = 0;
        for (var i = 0; i <= expand.Length; i++)
        {
            if (i < expand.Length && expand[i] == '(') depth++;
            else if (i < expand.Length && expand[i] == ')') depth--;
            else if (i == expand.Length || (expand[i] == ',' && depth == 0))
            {
                var item = expand[start..i].Trim();
                start = i + 1;
                var open = item.IndexOf('(');
                if (open < 0) { yield return (item, null); continue; }
                var options = item[(open + 1)..^1];
                var nested = options.Split(';').Select(o => o.Trim()).FirstOrDefault(o => o.StartsWith("$expand="));
                yield return (item[..open].Trim(), nested?["$expand=".Length..]);
            }
        }
    }

    internal static JsonNode Get(JsonObject record, string name) =>
        record.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

    internal static string Text(JsonNode node) =>
        node is null ? null : node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();

    private static bool Same(JsonNode a, JsonNode b) =>
        a is not null && b is not null && string.Equals(Text(a), Text(b), StringComparison.OrdinalIgnoreCase);
}

/// <summary>Parses an OData $filter into a predicate over a record.</summary>
internal class FilterParser(string filter)
{
    private readonly List<string> _tokens = Tokenize(filter);
    private int _pos;

    public Func<JsonObject, bool> Parse() => Or();

    private Func<JsonObject, bool> Or()
    {
        var left = And();
        while (Accept("or")) { var l = left; var r = And(); left = x => l(x) || r(x); }
        return left;
    }

    private Func<JsonObject, bool> And()
    {
        var left = Unary();
        while (Accept("and")) { var l = left; var r = Unary(); left = x => l(x) && r(x); }
        return left;
    }

    /// <summary>
    /// $filter functions such as contains or startswith are not understood by this parser, unlike
    /// OData; a term is always read as exactly three tokens: name, operator and literal.
    /// </summary>
    private Func<JsonObject, bool> Unary()
    {
        if (Accept("not")) { var inner = Unary(); return x => !inner(x); }
        if (Accept("(")) { var inner = Or(); Accept(")"); return inner; }
        var name = _tokens[_pos++];
        var op = _tokens[_pos++].ToLowerInvariant();
        var literal = _tokens[_pos++];
        return x => Compare(RecordStore.Get(x, name), literal, op);
    }

    private bool Accept(string token)
    {
        if (_pos < _tokens.Count && string.Equals(_tokens[_pos], token, StringComparison.OrdinalIgnoreCase)) { _pos++; return true; }
        return false;
    }

    private static bool Compare(JsonNode value, string literal, string op)
    {
        int? order;
        if (literal == "null")
            order = value is null || value.GetValueKind() == JsonValueKind.Null ? 0 : null;
        else if (value is null || value.GetValueKind() == JsonValueKind.Null)
            order = null;
        else if (literal.StartsWith('\''))
            order = string.Compare(RecordStore.Text(value), literal[1..^1].Replace("''", "'"), StringComparison.OrdinalIgnoreCase);
        else if (value.GetValueKind() == JsonValueKind.Number && double.TryParse(literal, System.Globalization.CultureInfo.InvariantCulture, out var number))
            order = value.GetValue<double>().CompareTo(number);
        else
            order = string.Equals(RecordStore.Text(value), literal, StringComparison.OrdinalIgnoreCase) ? 0
                : string.Compare(RecordStore.Text(value), literal, StringComparison.OrdinalIgnoreCase) < 0 ? -1 : 1;
        return op switch
        {
            "eq" => order == 0,
            "ne" => order != 0,
            "gt" => order > 0,
            "ge" => order >= 0,
            "lt" => order < 0,
            "le" => order <= 0,
            _ => throw new NotSupportedException($"$filter operator {op}"),
        };
    }

    private static List<string> Tokenize(string text)
    {
        var tokens = new List<string>();
        for (var i = 0; i < text.Length;)
        {
            if (char.IsWhiteSpace(text[i])) { i++; continue; }
            if (text[i] is '(' or ')') { tokens.Add(text[i++].ToString()); continue; }
            var start = i;
            if (text[i] == '\'')
            {
                for (i++; i < text.Length && !(text[i] == '\'' && (i + 1 == text.Length || text[i + 1] != '\'')); i += text[i] == '\'' ? 2 : 1) { }
                i++;
            }
            else
                while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] is not '(' and not ')') i++;
            tokens.Add(text[start..i]);
        }
        return tokens;
    }
}
