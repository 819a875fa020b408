/*
 * Extends the seat price base with nullable short-DTO summaries of each related record:
 * subcategory, catalogue, merchandise, currency, scale base, price, privacy policy, consents,
 * workflow records, status, and the approving, creating and modifying parties. A transfer object
 * can then carry readable details next to the base fields without loading full entities. Each
 * summary starts null and stays null until something fills it.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.AccountManagement;

namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceBySeatCommonDto : PriceBySeatCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share the SubCategoryCoreShortDto type, so only the property
    /// name tells them apart.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CatalogueCoreShortDto? Catalogue { get; set; }

    public MerchandiseCommonShortDto? Merchandise { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    public PriceCommonShortDto? Price { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent summaries share one type, so the property name is the only thing that
    /// tells them apart.
    /// </summary>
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
    /// Approval, creation and modification each pair an employee summary with an employer summary,
    /// and each half can be set on its own.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
