/*
 * Gives the reservation a transfer shape. It carries the same scalar columns from
 * ReservationCommonBase, with each related record reduced to a short DTO under the property name
 * ReservationCommon uses for its navigation.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.DiaryManagement;

public class ReservationCommonDto : ReservationCommonBase
{
    /// <summary>
    /// Concrete short-DTO types stand in for the entity's interface-typed navigations, and all are
    /// nullable like their ids.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public CountryCommonShortDto? Country { get; set; }
    public SellerCommonShortDto? Seller { get; set; }
    /// <summary>
    /// One ConsentCommonShortDto type serves all four consent links, which are told apart only by
    /// property name.
    /// </summary>
    public ConsentCommonShortDto? ReservationPartyConsent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// The approver and audit DTOs mirror the ApprovedBy, CreatedBy and ModifiedBy ids on the base.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
