/*
 * Carries a quotation detail line with its related records filled in as short Dto objects,
 * covering subcategory, currency, merchandise, catalogue, wizard choice, scale, schedule,
 * consents, state, approval and audit links. All of these navigations are declared non-nullable.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationDetailCommonDto : QuotationDetailCommonBase
{
    #region Navigation Properties

    /// <summary>
    /// Two subcategory links share one Dto type and differ only by name.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    public AccountManagement.CurrencyCommonShortDto Currency { get; set; }

    public SaleManagement.MerchandiseCommonShortDto Merchandise { get; set; }
    /// <summary>
    /// Catalogue and ChildCatalogue use the same CatalogueCoreShortDto type, so one detail can
    /// refer to two catalogue entries.
    /// </summary>
    public CatalogueManagement.CatalogueCoreShortDto Catalogue { get; set; }
    public CategoryManagement.ConsentCommonShortDto SubWizardConsent { get; set; }

    /// <summary>
    /// The wizard choice is exposed under the name ChoiceLabel, alongside the SubWizardConsent link
    /// above.
    /// </summary>
    public WizardManagement.ChoiceCommonShortDto ChoiceLabel { get; set; }
    // Base
    public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }

    public CatalogueManagement.CatalogueCoreShortDto ChildCatalogue { get; set; }
    // Base
    public DiaryManagement.ServiceHourCommonShortDto ServiceHour { get; set; }
    /// <summary>
    /// WorkingShift sits alongside ServiceHour, with each one its own short Dto.
    /// </summary>
    public DiaryManagement.WorkingShiftCommonShortDto WorkingShift { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent links share one Dto type and are told apart only by name.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    public StateManagement.ActionCommonShortDto Action { get; set; }
    public StateManagement.EventCommonShortDto Event { get; set; }
    public StateManagement.ActivityCommonShortDto Activity { get; set; }
    public StateManagement.ContractCommonShortDto Contract { get; set; }
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval and audit links are declared non-nullable here too.
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion Navigation Properties
}
// QuotationDetailCommonDto
