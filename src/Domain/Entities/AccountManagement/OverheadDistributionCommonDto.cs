/*
 * Sends an overhead distribution record outward with each related record reduced to a short DTO.
 * Each summary has the same name as a navigation on OverheadDistributionCommon but carries no
 * foreign-key attribute. Because the DTO inherits the same base, the raw identifier columns travel
 * beside each nested summary.
 */
using System;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.AccountManagement;

public class OverheadDistributionCommonDto : OverheadDistributionCommonBase
{
    /// <summary>
    /// Both category summaries use SubCategoryCoreShortDto, just as the entity uses SubCategoryCore
    /// for both.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    /// <summary>
    /// Here ScaleBase is a ScaleBaseCoreShortDto, while the entity's ScaleBase is an
    /// IUnitConversionProfile, so the two share a name but not a type.
    /// </summary>
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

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

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
