/*
 * Writes a fixed set of AI prompt definitions into the AiPrompt table so that reruns update rows
 * instead of duplicating them. Build lazily yields the seed rows. SeedAsync walks them once and
 * looks each up by its identifying fields. A missing row is added, and an existing row has its
 * type, output type and text overwritten. All changes are saved in a single SaveChangesAsync at
 * the end, so nothing is written until the loop finishes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public static class PromptSeeder
    {
        /// <summary>
        /// Requires a DbContext whose model includes AiPrompt, since db.Set&lt;AiPrompt&gt;() is
        /// resolved against it. Each seed row costs one database round trip for its lookup,
        /// followed by one save for the whole batch.
        /// </summary>
        public static async Task SeedAsync(
        DbContext db,
        ILogger logger,
        CancellationToken ct = default)
        {
            // The logger is used without a check, so callers must supply one.
            if (db is null) throw new ArgumentNullException(nameof(db));

            // Build is an iterator, so the rows are produced during the foreach below rather than
            // here.
            var seedRows = Build();
            var table = db.Set<AiPrompt>();


            {
                foreach (var s in seedRows)
                {
                    // The match key is Operation, Provider, Version, Name, StepIndex, Culture,
                    // Region and IsActive. A stored row that differs in any of these, including
                    // one marked inactive, is not found, and the seed row is inserted beside it.
                    // The query reads the database, not rows added earlier in this loop, so keys
                    // yielded by Build must be unique or duplicates would be inserted before the
                    // save.
                    var existing = await table.FirstOrDefaultAsync(x =>
                        x.Operation == s.Operation &&
                        x.Provider == s.Provider &&
                        x.Version == s.Version &&
                        x.Name == s.Name &&
                        x.StepIndex == s.StepIndex &&
                        x.Culture == s.Culture &&
                        x.Region == s.Region &&
                        x.IsActive == s.IsActive, ct);

                    if (existing is null)
                    {
                        // CreatedOn is set only on insert, and ModifiedOn stays unset for new
                        // rows.
                        table.Add(new AiPrompt
                        {
                            Operation = s.Operation,
                            Provider = s.Provider,
                            Version = s.Version,
                            Name = s.Name,
                            PromptType = s.PromptType,
                            StepIndex = s.StepIndex,
                            OutputType = s.OutputType,
                            Culture = s.Culture,
                            Region = s.Region,
                            PromptValue = s.PromptValue,
                            IsActive = s.IsActive,
                            CreatedOn = DateTime.UtcNow
                        });
                        logger.LogInformation("[Prompts] Inserted {Operation}:{Name} (v{Version})", s.Operation, s.Name, s.Version);
                    }
                    else
                    {
                        // Only these content fields are refreshed. The key fields already match,
                        // so changing any of them in Build produces a new row rather than an
                        // update.
                        existing.PromptType = s.PromptType;   // keep type in sync
                        existing.OutputType = s.OutputType;
                        existing.PromptValue = s.PromptValue;
                        existing.ModifiedOn = DateTime.UtcNow;
                        // Row stays tracked in the same context as 'existing'
                        logger.LogInformation("[Prompts] Updated {Operation}:{Name} (v{Version})", s.Operation, s.Name, s.Version);
                    }
                }
            }

            // One save commits every insert and update together. A cancellation or failure before
            // this line leaves the database unchanged.
            await db.SaveChangesAsync(ct);
        }

        /// <summary>
        /// Rows whose PromptType is Normal carry a null StepIndex and stand alone. Complex
        /// operations are split into a FixedPart at StepIndex 0 and a Schema at StepIndex 1, with
        /// both rows sharing the same Operation. Every row here uses null Culture and Region and is
        /// active.
        /// </summary>
        private static IEnumerable<SeedRow> Build()
        {
            // Provider and version are shared by every seed row, so changing either makes the next
            // run insert a whole new set instead of updating the old rows.
            const string prov = "default";
            const int ver = 1;

            // The verbatim string doubles its quotes: each "" becomes a single " in the stored
            // prompt text.
            yield return new SeedRow("SuggestSlug", prov, ver, "FixedPart", PromptType.Normal, null, PromptOutputType.JsonArray, null, null,
@"You are a taxonomy slug generator.
INPUT (JSON): { ""name"": string, ""description"": string, ""region"": string, ""language"": string }
TASK: Produce 3–10 SEO-friendly slugs for a Category/Subcategory.
RULES:
- kebab-case only: [a-z0-9-], no leading/trailing hyphens, no duplicate hyphens, length ≤ 64
- prefer concise and unambiguous; consider region/language when helpful
OUTPUT: a JSON array of strings. Return ONLY the array, no extra text.", true);

            // ---- SuggestSlugMap [STEP]
            yield return new SeedRow("SuggestSlugMap", prov, ver, "FixedPart", PromptType.Complex, 0, PromptOutputType.JsonObject, null, null,
@"You generate a slug map for routing and POIs.
INPUT (JSON): { ""name"": string, ""description"": string, ""region"": string, ""language"": string, ""lat""?: number, ""lon""?: number }
RULES: slugs must be kebab-case; lat∈[-90,90], lon∈[-180,180], radiusMeters>0; deduplicate; prefer items relevant/near to (lat,lon) if provided.", true);

            // This is the second step of SuggestSlugMap. It pairs with the StepIndex 0 row above
            // because the two share Operation, Provider, Version and OutputType.
            yield return new SeedRow("SuggestSlugMap", prov, ver, "Schema", PromptType.Complex, 1, PromptOutputType.JsonObject, null, null,
@"RETURN a single JSON object with EXACT shape:
{
  ""endpoints"": [ { ""name"": string, ""slug"": kebab-case-string } ...(1..3) ],
  ""points"":    [ { ""key"": string, ""lat"": number, ""lon"": number, ""radiusMeters"": number>0 } ...(0..10) ],
  ""linkingKeys"": [ integer ...(0..10) ]
}
OUTPUT: ONLY that JSON object.", true);

            // ---- SuggestLinkingKeys
            yield return new SeedRow("SuggestLinkingKeys", prov, ver, "FixedPart", PromptType.Normal, null, PromptOutputType.JsonArray, null, null,
@"You propose likely linkingKey IDs for cross-linking.
INPUT (JSON): { ""name"": string, ""description"": string, ""region"": string, ""language"": string }
RETURN: a JSON array of integers (0..50 items). If unsure, return []. Output ONLY the array.", true);

            // ---- SuggestTaxonomy [STEP]
            yield return new SeedRow("SuggestTaxonomy", prov, ver, "FixedPart", PromptType.Complex, 0, PromptOutputType.JsonArray, null, null,
@"You propose likely taxonomy placements.
INPUT (JSON): { ""name"": string, ""description"": string, ""region"": string, ""language"": string, ""lat""?: number, ""lon""?: number, ""catalog""?: { ""categoryTypes""?: any, ""categories""?: any, ""subcategories""?: any } }
RULES: IDs must be positive and should map to provided catalog if present; confidence in [0,1]; keep reasons concise.", true);

            // This is step 1 of SuggestTaxonomy, holding the output schema that follows the
            // StepIndex 0 rules.
            yield return new SeedRow("SuggestTaxonomy", prov, ver, "Schema", PromptType.Complex, 1, PromptOutputType.JsonArray, null, null,
@"OUTPUT: JSON array (0..10) of objects with fields:
{ ""categoryTypeId"": long>0, ""subcategoryTypeId"": long>0, ""subcategoryId"": long>0, ""path"": string, ""confidence"": number in [0,1], ""reason"": string, ""alternates""?: [long] }
Return ONLY the JSON array.", true);

            // ---- SuggestLocators [STEP]
            yield return new SeedRow("SuggestLocators", prov, ver, "FixedPart", PromptType.Complex, 0, PromptOutputType.JsonArray, null, null,
@"You propose locator links (dial categories / locators).
INPUT (JSON): { ""name"": string, ""description"": string, ""region"": string, ""language"": string, ""lat""?: number, ""lon""?: number, ""catalog""?: any }
RULES: deduplicate by tuple (categoryTypeId, categoryId, subcategoryId, linkingKeyId, professionId); weights in [0,1]; concise reasons.", true);

            // This is step 1 of SuggestLocators. It lists categoryId and subcategoryId as
            // optional, while the step 0 rules still include them in the dedup tuple.
            yield return new SeedRow("SuggestLocators", prov, ver, "Schema", PromptType.Complex, 1, PromptOutputType.JsonArray, null, null,
@"OUTPUT: JSON array (0..25) of objects with fields:
{ ""categoryTypeId"": long>0, ""categoryId""?: long>0, ""subcategoryId""?: long>0, ""linkingKeyId"": long>0, ""professionId"": long>0, ""weight"": number in [0,1], ""reason"": string }
Return ONLY the JSON array.", true);

            // ---- SuggestSelfMap [STEP]
            yield return new SeedRow("SuggestSelfMap", prov, ver, "FixedPart", PromptType.Complex, 0, PromptOutputType.JsonArray, null, null,
@"You propose self-map edges for a given source entity.
INPUT (JSON): { ""sourceId"": long>0, ""name""?: string, ""description""?: string, ""region""?: string, ""language""?: string, ""lat""?: number, ""lon""?: number, ""catalog""?: any }
RULES: no self-link (targetId≠sourceId); distinct targets; prefer relevant/nearby.", true);

            // This is the final schema row, giving step 1 for SuggestSelfMap. Its endAt may be
            // null, while startAt is always required.
            yield return new SeedRow("SuggestSelfMap", prov, ver, "Schema", PromptType.Complex, 1, PromptOutputType.JsonArray, null, null,
@"OUTPUT: JSON array (0..25) of objects with fields:
{ ""sourceId"": long>0, ""targetId"": long>0, ""weight"": number in [0,1], ""startAt"": ISO-8601 string, ""endAt""?: ISO-8601 string or null, ""reason"": string }
Return ONLY the JSON array.", true);
        }

        // Local record for seed rows (type-safe)
        private sealed record SeedRow(
            string Operation,
            string Provider,
            int Version,
            string Name,
            PromptType PromptType,
            int? StepIndex,
            PromptOutputType OutputType,
            string? Culture,
            string? Region,
            string PromptValue,
            bool IsActive
        );
    }
}
