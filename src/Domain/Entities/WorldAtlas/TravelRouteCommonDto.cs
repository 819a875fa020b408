/*
 * Transfer shape of a travel route. It inherits every scalar field of TravelRouteCommonBase,
 * including locations, flags and messaging fields, and swaps each entity navigation for a short
 * DTO, so related records travel as summaries.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class TravelRouteCommonDto : TravelRouteCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    /// <summary>
    /// TravelRouteCommonShortDto has ParentTravelRouteId but no navigation, so the grandparent
    /// arrives only as an id.
    /// </summary>
    public TravelRouteCommonShortDto ParentTravelRoute { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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
