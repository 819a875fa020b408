/*
 * Regional model that carries the approval fields for a storage space. Certification starts at
 * PRIVATE, whether approval is required or granted is held as nullable flags, and the approval
 * time and approver ids are optional.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class StorageSpaceModel : RegionalModelBase, IApprobationBase
{
    /// <summary>
    /// PRIVATE 	= 0, 
    /// INTERNAL 	= 1, 
    /// PUBLIC 	= 2, 
    /// </summary>
    public Certification Certification { get; set; } = Certification.PRIVATE;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; } = null;
    public Guid? ApprovedByEmployerId { get; set; } = null;
}
