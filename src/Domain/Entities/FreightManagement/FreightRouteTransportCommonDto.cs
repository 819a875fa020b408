/*
 * Transfer shape of the freight route transport record: it carries every scalar column from
 * FreightRouteTransportCommonBase and replaces each entity navigation with a short DTO of the same
 * name. Related records therefore appear as reduced summaries instead of full interface-typed
 * entities.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.FreightManagement;

/// <summary>
/// Each property here mirrors by name a navigation in FreightRouteTransportCommon, with a concrete
/// short DTO instead of an interface type.
/// </summary>
public class FreightRouteTransportCommonDto : FreightRouteTransportCommonBase
{
    /// <summary>
    /// Both subcategory links use SubCategoryCoreShortDto, matching the shared SubCategoryCore type
    /// on the entity.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public TravelRouteCommonShortDto? TravelRoute { get; set; }
    public TravelRoutePathCommonShortDto? TravelRoutePath { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Action, Event, Activity and Contract summarise the four state steps keyed by ActionId
    /// through ContractId.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
