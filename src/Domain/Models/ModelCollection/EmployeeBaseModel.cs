/*
 * Regional model form that records, as optional ids, which employee and employer created and last
 * modified a record.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class EmployeeBaseModel : RegionalModelBase, IEmployeeBase
{
    public Guid? CreatedByEmployeeId { get; set; } = null;
    public Guid? CreatedByEmployerId { get; set; } = null;
    public Guid? ModifiedByEmployeeId { get; set; } = null;
    public Guid? ModifiedByEmployerId { get; set; } = null;
}
