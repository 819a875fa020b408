/*
 * Carries the approval data for a record as a contract. Certification starts at PRIVATE. Whether
 * approval is required or granted is held as nullable flags, alongside who approved it and when.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class ApprobationBaseContract : ContractBase, IApprobationBase
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }

    /// <summary>
    /// PRIVATE 	= 0, 
    /// INTERNAL 	= 1, 
    /// PUBLIC 	= 2, 
    /// </summary>
    public Certification Certification { get; set; } = Certification.PRIVATE;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    /// <summary>
    /// Stays null until an approval is recorded. The employee and employer approver ids are
    /// separate nullable values, so either, both or neither may be set.
    /// </summary>
    public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; } = null;
    public Guid? ApprovedByEmployerId { get; set; } = null;



}
