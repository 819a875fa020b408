/*
 * Contract for a sub-project template that mirrors ISubProject on the same base contracts. It
 * lacks only the IsOutsourced, IsLead and IsBanked flags, and every other property matches by name
 * and type.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
    
namespace FenlaLin.Domain.Entities.ProjectManagement.Interface;

public interface ISubProjectTemplate : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public string MerchandiseBarcode { get; set; }
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    /// <summary>
    /// This is a nullable decimal, set alongside the plain-int UnitQuantity, which reads 0 when
    /// unassigned.
    /// </summary>
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    /// <summary>
    /// These are long ids for incoming and outgoing links, with nullable flags marking the
    /// predecessor and successor roles.
    /// </summary>
    public long? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public long? LinkOutId { get; set; }
    public bool? IsSuccessor { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
