/*
 * Runs once at host start-up and fills vector embeddings for each entity type in the EF Core model
 * that implements IEmbeddable, optionally narrowed by OnlyTypes. ExecuteAsync resolves the context
 * and the default embedding service from one async scope. It then invokes the generic
 * ProcessTypeInternal for each type through reflection. That method loads all rows with non-blank
 * Content, newest first, and hands them to EmbedAndPersistAsync, which embeds them in chunks of
 * EmbeddingBatchSize, saves each chunk and detaches it. A failed batch call falls back to per-item
 * calls, and items that still fail keep their previous embedding.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Pgvector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Infrastructure.AiEmbedding.BackgroundService;

public sealed class EmbeddingUpdaterBackgroundService<TDbContext>(
    IServiceProvider sp,
    ILogger<EmbeddingUpdaterBackgroundService<TDbContext>> log,
    IOptions<EmbeddingUpdateOptions> options) : Microsoft.Extensions.Hosting.BackgroundService   where TDbContext : DbContext
{
   
    private readonly IServiceProvider sp= sp;
    private readonly ILogger<EmbeddingUpdaterBackgroundService<TDbContext>> log= log;
    /// <summary>
    /// Options are read once, at construction, so the run uses the values present at start-up.
    /// </summary>
    private readonly EmbeddingUpdateOptions _opts = options.Value;
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            log.LogInformation($"{nameof(EmbeddingUpdaterBackgroundService<TDbContext>)} background service execution started");

            // A hosted service cannot take a scoped DbContext directly, so one scope is held for
            // the whole run. Every type therefore shares the same context and change tracker, and
            // disposing the scope at the end disposes both.
            await using var scope = sp.CreateAsyncScope();
            var db = scope.ServiceProvider.GetRequiredService<TDbContext>();
            var embedder = scope.ServiceProvider.GetRequiredService<IEmbeddingServiceFactory>().GetDefaultEmbeddingService();

            // Keeps the CLR types assignable to IEmbeddable. With OnlyTypes empty, every such type
            // passes; otherwise names match case-insensitively, so "document" keeps a type named
            // Document.
            var entityTypes = db.Model.GetEntityTypes()
                .Select(t => t.ClrType)
                .Where(t => typeof(IEmbeddable).IsAssignableFrom(t))
                .Where(t => _opts.OnlyTypes.Length == 0 || _opts.OnlyTypes.Contains(t.Name, StringComparer.OrdinalIgnoreCase))
                .ToArray();

            if (entityTypes.Length == 0)
            {
                log.LogInformation("No IEmbeddable entity types found.");
                return;
            }

            // ProcessTypeInternal needs TEntity at compile time, so the private generic method is
            // looked up once and closed over each runtime type.
            var process = typeof(EmbeddingUpdaterBackgroundService<TDbContext>).GetMethod(nameof(ProcessTypeInternal), BindingFlags.NonPublic | BindingFlags.Instance)!;

            foreach (var t in entityTypes)
            {
                // The returned Task is awaited, so types run one after another on the shared
                // context. Because exceptions from the async method travel inside the Task, they
                // reach the catch blocks unwrapped.
                await (Task)process.MakeGenericMethod(t).Invoke(this, new object[] { db, embedder, stoppingToken })!;
            }
        }
        catch (OperationCanceledException) when (stoppingToken.IsCancellationRequested)
        {
            // Only cancellation caused by the stop token is treated as a normal shutdown; other
            // cancellations fall through to the general catch.
            log.LogInformation($"{nameof(EmbeddingUpdaterBackgroundService<TDbContext>)} cancelled.");
        }
        catch (Exception ex)
        {
            // Any other failure stops the remaining types and is logged here, so the exception
            // does not escape ExecuteAsync.
            log.LogError(ex, $"{nameof(EmbeddingUpdaterBackgroundService<TDbContext>)} failed.");
        }
    }

    private async Task ProcessTypeInternal<TEntity>(TDbContext db, IEmbeddingService embedder, CancellationToken ct)
        where TEntity : class, IEmbeddable
    {

        // IgnoreAutoIncludes loads only the entity rows. Ordering uses EF.Property by name, so
        // every processed type needs a mapped DateTime CreatedOn, or EF cannot build the query.
        IQueryable<TEntity> query = db.Set<TEntity>()
                      .IgnoreAutoIncludes()
           .Where(e => !string.IsNullOrWhiteSpace(e.Content))
           .OrderByDescending(e => EF.Property<DateTime>(e, "CreatedOn"));

        // All matching rows are loaded at once, whether or not they already have an embedding. No
        // AsNoTracking is applied, so the rows stay tracked and SaveChangesAsync can later write
        // the embedding fields.
        var page = await query
            .ToListAsync(ct);

        await EmbedAndPersistAsync(db, embedder, page, ct);

    }

    /// <summary>
    /// Each chunk is saved on its own, so a failure midway leaves earlier chunks committed.
    /// </summary>
    private async Task EmbedAndPersistAsync<TEntity>(
     TDbContext db,
     IEmbeddingService embedder,
     List<TEntity> entities,
     CancellationToken ct)
     where TEntity : class, IEmbeddable
    {
        // Empty input returns before the change-tracker setting is touched.
        if (entities.Count == 0) return;

        // Keep perf good for batch writes
        var originalAutoDetect = db.ChangeTracker.AutoDetectChangesEnabled;
        // With auto-detect off, edits are seen only through the explicit DetectChanges before each
        // save. The finally block restores the earlier setting even when a save or an embedding
        // call throws.
        db.ChangeTracker.AutoDetectChangesEnabled = false;

        try
        {
            var queue = new Queue<TEntity>(entities);

            while (queue.Count > 0)
            {
                // Cancellation is checked once per chunk, before the embedding call.
                ct.ThrowIfCancellationRequested();

                // Take a chunk
                var chunk = new List<TEntity>(_opts.EmbeddingBatchSize);
                // Example: 600 entities with EmbeddingBatchSize 256 give chunks of 256, 256 and
                // 88.
                while (chunk.Count < _opts.EmbeddingBatchSize && queue.Count > 0)
                    chunk.Add(queue.Dequeue());

                // 1) Primary: batch generate
                string[] contents = [.. chunk.Select(e => e.Content!)];
                float[][] embeddings;
                try
                {
                    // Results are paired with chunk items by index below, so embeddings[i] belongs
                    // to chunk[i].
                    embeddings = await embedder.GenerateEmbeddingsAsync(contents);
                }
                catch
                {
                    // 2) Fallback: one-by-one to isolate failures
                    embeddings = await FallbackOneByOneAsync(embedder, contents, ct);
                    // Keeps the index pairing below valid before any result is applied.
                    if (embeddings.Length != contents.Length)
                    {
                        throw new InvalidOperationException("Fallback did not return 1:1 embeddings.");
                    }
                }

                // 3) Apply non-empty results; assume null/empty vectors == failed item
                var now = DateTime.UtcNow;
                for (int i = 0; i < chunk.Count; i++)
                {
                    var emb = embeddings[i];
                    // Null or empty vectors mark failed items. Those entities keep their previous
                    // Embedding and timestamp, and they are picked up again on the next run.
                    if (emb is { Length: > 0 })
                    {
                        var entity = chunk[i];
                        entity.Embedding = new Vector(emb);
                        entity.EmbeddingCreatedAt = now;
                        // The model name is set only when it is null, so an existing name is kept
                        // even when the vector is replaced.
                        entity.EmbeddingModel ??= "text-embedding-3-large";
                    }
                }

                // Needed because auto-detect is off; without it, the property changes above would
                // not be saved.
                db.ChangeTracker.DetectChanges();
                await db.SaveChangesAsync(ct);

                // detach to keep memory stable
                foreach (var e in chunk)
                {
                    var entry = db.Entry(e);
                    // Detaching every entity in the chunk, failed ones included, stops the tracker
                    // growing across chunks on the long-lived context.
                    entry.State = EntityState.Detached;
                }
            }
        }
        finally
        {
            // Restores the caller's setting, because the same context is reused for the next
            // entity type.
            db.ChangeTracker.AutoDetectChangesEnabled = originalAutoDetect;
        }
    }

    /// <summary>
    /// Calls the single-item method for each text in order and returns one slot per input. A failed
    /// call leaves an empty array at its index, so inputs a, b, c with b failing give a vector, an
    /// empty array, and a vector.
    /// </summary>
    private static async Task<float[][]> FallbackOneByOneAsync(IEmbeddingService embedder,
        string[] contents, CancellationToken ct)
    {
        var results = new float[contents.Length][];
        for (int i = 0; i < contents.Length; i++)
        {
            // Checked outside the try, so a stop request ends the loop instead of being recorded
            // as a failed item.
            ct.ThrowIfCancellationRequested();
            try
            {
                results[i] = await embedder.GenerateEmbeddingAsync(contents[i]);
            }
            catch
            {
                // Leave empty to indicate failure
                results[i] = Array.Empty<float>();
            }
        }
        return results;
    }
}
