namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Scoped to company, business and branch together.
/// </summary>
public interface IBranchScoped : ICompanyScoped, IBusinessScoped
{
    /// <summary>
    /// This key is the business -> lastBranch Key where the stock was added
    /// Indexed recommended on (BusinessKey, BranchKey) for efficient OR branch-only queries.
    /// </summary>
    long BranchKey { get; set; }
}
