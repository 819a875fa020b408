/*
 * Stores one AI call as a record: the operation, the provider, the input hash and JSON, the output
 * JSON, token counts and elapsed milliseconds.
 */
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public sealed class AiAudit
{
  public long Id { get; set; }
  public string Operation { get; set; } = string.Empty;
  public string Provider { get; set; } = string.Empty;
  public string InputHash { get; set; } = string.Empty;
  public string InputJson { get; set; } = string.Empty;
  public string OutputJson { get; set; } = string.Empty;
  /// <summary>
  /// Set to the UTC time when the object is created, not when it is saved.
  /// </summary>
  public DateTimeOffset CreatedOn { get; set; } = DateTimeOffset.UtcNow;
  public int PromptTokens { get; set; }
  public int CompletionTokens { get; set; }
  public long ElapsedMs { get; set; }
}
