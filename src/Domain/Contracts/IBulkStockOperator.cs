using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Optional advanced interface for composing multiple stock operations in one transactional bulk pass.
/// </summary>
public interface IBulkStockOperator
{
    /// <summary>
    /// Applies all adjustments for one branch with a single reason and effective time; the result
    /// reports the outcome.
    /// </summary>
    Task<BulkOperationResult> AdjustQuantitiesAsync(
        IBranchScoped branch,
        IReadOnlyList<StockAdjustment> adjustments,
        string operationReason,
        DateTimeOffset effectiveAt);
}
