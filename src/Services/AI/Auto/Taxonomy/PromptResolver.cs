using System;
using Microsoft.EntityFrameworkCore;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Services.AI.Auto.Taxonomy;

public sealed class PromptResolver : IPromptResolver
{
    private readonly DbContext _db;

    public PromptResolver(DbContext db) => _db = db;

    /// <summary>
    /// Finds the prompt for an operation and provider in the PromptRow table without tracking. It
    /// returns the prompt's text, type and provider name, and throws InvalidOperationException when
    /// no row matches.
    /// </summary>
    public async Task<(string Text, int PromptType, string Provider)> ResolveAsync(
      PromptOperation op, string providerName, CancellationToken ct)
    {
        // The Operation column must hold the enum member's name, not its numeric value.
        var opName = op.ToString();
        var row = await _db.Set<PromptRow>().AsNoTracking()
          .FirstOrDefaultAsync(p => p.Operation == opName && p.ProviderName == providerName, ct);
        if (row is null)
            throw new InvalidOperationException($"Prompt not found for {opName}/{providerName}");

        return (row.Prompt, row.PromptType, row.ProviderName);
    }
}

/// <summary>
/// Read through Set&lt;PromptRow&gt;(), so this type must be part of the context's model.
/// </summary>
public class PromptRow
{
    public long Id { get; set; }
    public string Operation { get; set; } = string.Empty;
    public string ProviderName { get; set; } = string.Empty;
    public string Prompt { get; set; } = string.Empty;
    public int PromptType { get; set; }
}
