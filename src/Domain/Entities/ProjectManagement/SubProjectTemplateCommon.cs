/*
 * Adds navigation properties to the scalar template record from SubProjectTemplateCommonBase,
 * mirroring SubProjectCommon link for link. Each ForeignKey attribute names a key property by
 * string, and keys such as CurrencyId or ScaleBaseId are declared in SubProjectTemplateCommonBase.
 * Renaming a key there means changing the matching string here, because the compiler does not
 * check the strings.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;

namespace FenlaLin.Domain.Entities.ProjectManagement;

/// <summary>
/// Like SubProjectCommon, it implements IMainSubCategoryBaseEntity. The two subcategory links use
/// the concrete SubCategoryCore, while the other links are typed by interfaces.
/// </summary>
public class SubProjectTemplateCommon : SubProjectTemplateCommonBase, IMainSubCategoryBaseEntity
{
    #region Ignore
    /// <summary>
    /// SubcategoryTypeId is a long? in the base, unlike most keys here, which are Guid?.
    /// SubcategoryType and SubCategory are separate links to SubCategoryCore rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    [ForeignKey("MerchandisesId")]
    public IMerchandise? Merchandise { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey("SubWizardConsentId")]
    public IConsent? SubWizardConsent { get; set; }

    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    /// <summary>
    /// WorkingShhiftId matches the exact spelling of the base property, so this string must change
    /// together with it.
    /// </summary>
    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; }

    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }

    [ForeignKey("ContractorConsentId")]
    public IConsent? ContractorConsent { get; set; }

    /// <summary>
    /// LinkIn and LinkOut use the long? keys LinkInId and LinkOutId. In the base, each is paired
    /// with a flag, IsPredecessor or IsSuccessor, that is stored separately from the link itself.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each have an employee link and an employer link.
    /// Creation and modification also have user links, and all of these links are optional.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}
