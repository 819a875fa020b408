/*
 * Carries a travel detail record for transfer: it inherits every scalar column from
 * TravelDetailCommonBase and replaces each navigation of TravelDetailCommon with a short DTO under
 * the same property name. It derives from the base, not from the entity, so it does not implement
 * IMainSubCategoryBaseEntity and carries no ForeignKey attributes. Links to other records are the
 * ids inherited from the base plus these nested objects, which stay null unless filled.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TicketManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelDetailCommonDto : TravelDetailCommonBase
{
    /// <summary>
    /// Both subcategory properties use SubCategoryCoreShortDto, matching the entity, where both
    /// point at SubCategoryCore.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public ZoneCommonShortDto? Zone { get; set; }

    public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

    public ClassLevelCommonShortDto? ClassLevel { get; set; }

    // Transportation Mode|All
    public TransportCommonShortDto? Transport { get; set; }

    // TravelIdentificationDocument
    public TicketCommonShortDto? Ticket { get; set; }

    // Segment {Pricing}
    public CurrencyCommonShortDto? Currency { get; set; }

    // Segment {Extensions}
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    // ConsentAccess
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent properties share one DTO type and differ only by name, matching the three
    /// separate consent keys in the base.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // StateProperties
    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // EntityDataUserAccess
    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    // EntityDataActorAccess
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
