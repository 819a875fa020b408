/*
 * Declares exactly the same properties and base contracts as IProject, so every value a project
 * carries has a matching slot in a template. Nothing links the two member lists except matching
 * them by hand.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
    
namespace FenlaLin.Domain.Entities.ProjectManagement.Interface;

public interface IProjectTemplate : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    /// <summary>
    /// These flags are nullable, so a template can leave each one undecided rather than false.
    /// </summary>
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
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
