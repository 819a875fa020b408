/*
 * Shapes a transport-based price for output. It keeps the base fields of PriceByTransportCommon
 * and replaces that entity's interface-typed navigations with nullable short DTOs under the same
 * property names. It carries no ForeignKey attributes, so it defines no relationships. Any key
 * values it holds come only from PriceByTransportCommonBase.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceByTransportCommonDto : PriceByTransportCommonBase
{
    /// <summary>
    /// Both subcategory slots use SubCategoryCoreShortDto and differ only by property name.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CatalogueCoreShortDto? Catalogue { get; set; }

    public MerchandiseCommonShortDto? Merchandise { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    /// <summary>
    /// ScaleBase is a ScaleBaseCoreShortDto here, whereas the entity's ScaleBase navigation is an
    /// IUnitConversionProfile.
    /// </summary>
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    public PriceCommonShortDto? Price { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent slots share ConsentCommonShortDto, so only the property name tells
    /// proposer, transaction and object consent apart.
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

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
