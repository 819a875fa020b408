/*
 * Contract for a project entity built on the main/sub category base, time duration, time, primary
 * decision box and user base contracts. It adds bidding, outsourcing, lead and banked flags, and
 * client and contractor ids, each paired with a consent id. It also carries attendee limits and
 * display fields.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
    
namespace FenlaLin.Domain.Entities.ProjectManagement.Interface;

public interface IProject : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    public bool? IsBidding { get; set; }
    public DateTime? BiddingLastDate { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    /// <summary>
    /// Both limits are plain ints, and the interface does not require MinAttendees to be at or
    /// below MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
