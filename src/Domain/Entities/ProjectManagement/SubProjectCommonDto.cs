/*
 * Gives SubProjectCommon a transfer shape: the same base fields plus, for each related record, a
 * property of the same name that holds a short DTO instead of the related entity. Every one is
 * nullable, so a link that was not loaded or is unset stays null.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.DiaryManagement;

namespace FenlaLin.Domain.Entities.ProjectManagement;

/// <summary>
/// Unlike SubProjectCommon, it does not implement IMainSubCategoryBaseEntity and has no ForeignKey
/// attributes, so the related values are plain nested objects with no key binding.
/// </summary>
public class SubProjectCommonDto : SubProjectCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    public MerchandiseCommonShortDto? Merchandise { get; set; }

    public CatalogueCoreShortDto? Catalogue { get; set; }

    public ConsentCommonShortDto? SubWizardConsent { get; set; }

    public ChoiceCommonShortDto? ChoiceLabel { get; set; }

    /// <summary>
    /// ScaleBase is a ScaleBaseCoreShortDto here, while the entity types it as
    /// IUnitConversionProfile, so copying between the two needs a conversion for this member.
    /// </summary>
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    public CatalogueCoreShortDto? ChildCatalogue { get; set; }

    public ServiceHourCommonShortDto? ServiceHour { get; set; }

    public WorkingShiftCommonShortDto? WorkingShift { get; set; }

    /// <summary>
    /// The consent links (sub-wizard, client, contractor, proposer, transaction and object) all
    /// share ConsentCommonShortDto but remain separate properties.
    /// </summary>
    public ConsentCommonShortDto? ClientConsent { get; set; }

    public ConsentCommonShortDto? ContractorConsent { get; set; }

    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    public LinkingKeyCommonShortDto? LinkOut { get; set; }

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
