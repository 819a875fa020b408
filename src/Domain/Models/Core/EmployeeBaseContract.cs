/*
 * Records, as optional ids, which employee and employer created and last modified a record. All
 * four stay null until they are assigned.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class EmployeeBaseContract : ContractBase, IEmployeeBase
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? CreatedByEmployeeId { get; set; } = null;
    public Guid? CreatedByEmployerId { get; set; } = null;
    public Guid? ModifiedByEmployeeId { get; set; } = null;
    public Guid? ModifiedByEmployerId { get; set; } = null;
}
