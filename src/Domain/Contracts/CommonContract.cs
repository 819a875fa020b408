/*
 * Immutable records that report each stock adjustment's outcome within a bulk operation, and a
 * validation result that is either a shared success instance or a failure that carries coded
 * errors.
 */
namespace FenlaLin.Domain.Contracts;
public record StockAdjustment(Guid CatalogueId, Guid? StockId, Guid LocationId, decimal DeltaQuantity);
public record StockAdjustmentResult(
    StockAdjustment Adjustment,
    bool Succeeded,
    string? Error);

public record BulkOperationResult(
    Guid OperationId,
    DateTimeOffset EffectiveAt,
    IReadOnlyList<StockAdjustmentResult> Results);
public record ValidationError(string Code, string Message);

public record ValidationResult(bool IsValid, IReadOnlyList<ValidationError> Errors)
{
    /// <summary>
    /// One shared instance with an empty error array, so callers can compare against it and no list
    /// is allocated per success.
    /// </summary>
    public static ValidationResult Success { get; } = new(true, Array.Empty<ValidationError>());

    public static ValidationResult Failure(params ValidationError[] errors)
        => new(false, errors);
}
