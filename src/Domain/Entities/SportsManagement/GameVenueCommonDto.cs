/*
 * Carries a venue record outward. Every scalar field comes from GameVenueCommonBase, and each
 * navigation from GameVenueCommon reappears under the same name as a concrete short DTO instead of
 * an interface.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// There are no ForeignKey attributes here, so SportId and Sport are linked only by naming; both
/// are set independently and nothing in this class keeps them consistent.
/// </summary>
public class GameVenueCommonDto : GameVenueCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }
    public SportCommonShortDto Sport { get; set; }
    public GameCommonShortDto Game { get; set; }

    public ConsentCommonShortDto VenueConsent { get; set; }

    /// <summary>
    /// LinkIn and LinkOut pair with the long? keys LinkInId and LinkOutId, not with Guid keys like
    /// most of the others.
    /// </summary>
    public LinkingKeyCommonShortDto LinkIn{ get; set; }
    public LinkingKeyCommonShortDto LinkOut { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    /// <summary>
    /// These share ConsentCommonShortDto with VenueConsent; their keys are ProposerConsentId,
    /// TransactionConsentId and ObjectConsentId.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
