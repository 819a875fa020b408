/*
 * Adds approval data to BaseModel: a certification, nullable requisite and approved flags, the
 * approval time, and the approving employee or employer id.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Base;

public class ApprobationBaseModel : BaseModel, IApprobationBase
{
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
}
