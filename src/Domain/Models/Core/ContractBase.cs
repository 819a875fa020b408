/*
 * Gives each contract a shared header: an API key, a transaction id, optional object ids, and a
 * set of ProjectInformation entries whose hash depends only on the project name.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public abstract class ContractBase : IContractBase
{
    public int ContractApiKey { get; set; }
    public Guid TransactionId { get; set; }
    public Guid? ObjectId { get; set; } = null;
    public long? ObjectAffiliationKey { get; set; } = null!;
    public HashSet<ProjectInformation> ProjectInformation { get; set; } = new HashSet<ProjectInformation>();
}
public class ProjectInformation
{
    private int _hashCode;
    private string _name = null!;

    /// <summary>
    /// Each assignment recomputes the cached hash, so the hash always follows the current name.
    /// </summary>
    public string Name { get => _name; set { _name = value; _hashCode = CalculateHashCode(_name); } }

    public List<string> Entities { get; set; } = new List<string>();

    /// <summary>
    /// Returns the value cached by the Name setter, which is 0 before Name is first set.
    /// </summary>
    public override int GetHashCode() => _hashCode;

    /// <summary>
    /// Sums the character codes. For example, "ab" gives 97 + 98 = 195, the same as "ba".
    /// </summary>
    private static int CalculateHashCode(string str) =>  str.Sum(c => c); 
}
