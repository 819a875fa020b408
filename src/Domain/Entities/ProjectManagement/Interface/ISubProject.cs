/*
 * Contract for a sub-project entity on the same five base contracts as IProject. Beyond client and
 * contractor ids with consents, it carries currency, merchandise and catalogue references and a
 * sub-wizard with its consent. It also holds a unit quantity and ratio, a service hour and working
 * shift, and incoming and outgoing links with predecessor and successor flags.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
    
namespace FenlaLin.Domain.Entities.ProjectManagement.Interface;

public interface ISubProject : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public string MerchandiseBarcode { get; set; }
    /// <summary>
    /// This is a plain int that reads 0 when unset, while QTYRatio below is a nullable decimal.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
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
    /// LinkInId and LinkOutId are long ids, unlike the Guid references elsewhere, and each is
    /// paired with a nullable flag, IsPredecessor or IsSuccessor.
    /// </summary>
    public long? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public long? LinkOutId { get; set; }
    public bool? IsSuccessor { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
