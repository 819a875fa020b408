// Stand-in for two outside services that the Lingo translation job (src/Api/Services/Schedule/Jobs/LingoTranslationJob.cs)
// calls: the platform's Lingo service, read by LingoClientService (setting LingoClientUrl), and the Cloud Translation v3
// REST API, called by the Google.Cloud.Translate.V3 stand-in client (setting GOOGLE_TRANSLATION_ENDPOINT). It holds in
// memory what is posted to it and answers from that:
//   POST LingoIsoCodes       language codes [{ "Id": ..., "Alpha2Code": "fr" }]
//   POST LingoTranslations   translations [{ "InputText", "LanguageCode", "TranslationText", "LingoKey" }]; one without a
//                            LingoKey gets the next free key. Answers with the records as stored.
//   GET  LingoIsoCodes, LingoTranslations   plain JSON arrays; $filter takes "Name eq 'text'" terms joined by "and"; $top
//   POST Phrases             one phrase in several languages per record [{ "en": "Dog", "fr": "Chien" }]
//   POST v3/{parent}:detectLanguage  the languages of the phrases holding the content
//   POST v3/{parent}:translateText   each content in the target language, from a phrase holding it in the source language
//                                    (in any language when no source is given); a text no phrase holds stays as it is
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace FenlaLin.Stubs.Lingo;

public static class LingoServer
{
    /// <summary>Builds the server; start it with StartAsync and read its address from Urls (bind port 0 for a free one).</summary>
    public static WebApplication Build(params string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var names = new JsonNodeOptions { PropertyNameCaseInsensitive = true };
        var sets = new Dictionary<string, JsonArray>(StringComparer.OrdinalIgnoreCase)
        {
            ["LingoIsoCodes"] = [], ["LingoTranslations"] = [], ["Phrases"] = []
        };

        app.MapPost("/{set}", async (string set, HttpRequest request) =>
        {
            if (!sets.TryGetValue(set, out var records))
                return Results.NotFound();
            var body = (await JsonNode.ParseAsync(request.Body, names))!.AsArray();
            lock (sets)
                foreach (var record in body.Select(r => r!.AsObject()))
                {
                    if (records == sets["LingoTranslations"] && record["LingoKey"] is null)
                        record["LingoKey"] = records.Select(r => (int?)r!["LingoKey"] ?? 0).DefaultIfEmpty().Max() + 1;
                    records.Add(record.DeepClone());
                }
            return Results.Json(body);
        });

        app.MapGet("/{set}", (string set, HttpRequest request) =>
        {
            if (!sets.TryGetValue(set, out var records))
                return Results.NotFound();
            var terms = Regex.Matches(request.Query["$filter"].ToString(), @"(\w+) eq '((?:[^']|'')*)'")
                .Select(m => (Name: m.Groups[1].Value, Value: m.Groups[2].Value.Replace("''", "'"))).ToList();
            lock (sets)
            {
                var found = records.Select(r => r!.AsObject()).Where(r => terms.All(t => r[t.Name]?.ToString() == t.Value));
                if (int.TryParse(request.Query["$top"], out var top))
                    found = found.Take(top);
                return Results.Json(found.Select(r => r.DeepClone()).ToList());
            }
        });

        app.MapPost("/v3/{**path}", async (string path, HttpRequest request) =>
        {
            var body = (await JsonNode.ParseAsync(request.Body, names))!.AsObject();
            List<JsonObject> phrases;
            lock (sets)
                phrases = sets["Phrases"].Select(p => p!.DeepClone().AsObject()).ToList();
            bool Holds(JsonObject phrase, string language, string text) => phrase.Any(p =>
                (language == null || p.Key == language) && string.Equals(p.Value?.ToString(), text, StringComparison.OrdinalIgnoreCase));

            if (path.EndsWith(":detectLanguage"))
            {
                var content = body["content"]?.ToString();
                var languages = phrases.SelectMany(p => p.Where(l => Holds(p, l.Key, content)).Select(l => l.Key)).Distinct()
                    .Select(code => new { languageCode = code, confidence = 1.0 });
                return Results.Json(new { languages });
            }
            if (path.EndsWith(":translateText"))
            {
                var source = body["sourceLanguageCode"]?.ToString();
                var target = body["targetLanguageCode"]?.ToString();
                var translations = body["contents"]!.AsArray().Select(c => c!.ToString())
                    .Select(text => new { translatedText = phrases.FirstOrDefault(p => Holds(p, source, text))?[target]?.ToString() ?? text });
                return Results.Json(new { translations });
            }
            return Results.NotFound();
        });
        return app;
    }
}

public class Program
{
    public static Task Main(string[] args) => LingoServer.Build(args).RunAsync();
}
