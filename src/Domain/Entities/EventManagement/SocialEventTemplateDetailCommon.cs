/*
 * Declares the related objects of a social event template detail and the shapes that carry them.
 * SocialEventTemplateDetailCommon adds navigation properties on top of the shared base. Each
 * navigation is tied by a ForeignKey attribute to the key property that EF Core uses for that
 * relationship. SocialEventTemplateDetailCommonDto keeps the same property names but holds short
 * DTO types in place of the interface-typed entities. The short DTO and model classes add nothing
 * of their own.
 */
using System;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EventManagement;

/// <summary>
/// Each ForeignKey string refers to its key property by name only, so renaming a key property means
/// updating the matching string here too.
/// </summary>
public class SocialEventTemplateDetailCommon : SocialEventTemplateDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Both of these point at SubCategoryCore, yet each is a separate relationship with its own
    /// key: SubcategoryTypeId for this one and SubcategoryId for the next. A row can therefore
    /// reference two different subcategories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }
    [ForeignKey("CurrencyId")]
    public ICurrency Currency { get; set; }
    [ForeignKey("MerchandisesId")]
    public IMerchandise Merchandise { get; set; }
    [ForeignKey("CatalogueId")]
    public ICatalogue Catalogue { get; set; }
    /// <summary>
    /// SubWizardConsent, ProposerConsent, TransactionConsent and ObjectConsent are four separate
    /// IConsent relationships, each through its own key. One row can point at four different
    /// consents, or at the same consent more than once.
    /// </summary>
    [ForeignKey("SubWizardConsentId")]
    public IConsent SubWizardConsent { get; set; }
    [ForeignKey("ChoiceLabelId")]
    public IChoice ChoiceLabel { get; set; }
    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile ScaleBase { get; set; }
    /// <summary>
    /// ChildCatalogue uses ChildCatalogueId while Catalogue uses CatalogueId, so the two can hold
    /// different catalogues even though both are ICatalogue.
    /// </summary>
    [ForeignKey("ChildCatalogueId")]
    public ICatalogue ChildCatalogue { get; set; }
    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; }
    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift WorkingShift { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    /// <summary>
    /// The approver is recorded through two separate keys, one to an employee and one to an
    /// employer, and each can be set or left empty on its own.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// These audit navigations are annotated nullable. A null can mean either that no key is set or
    /// that the related row was not loaded with this one.
    /// </summary>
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
}


/// <summary>
/// Each property has the same name as a navigation on SocialEventTemplateDetailCommon, but its type
/// is a short DTO. Nullability follows the entity's: only the created-by and modified-by members
/// are marked nullable.
/// </summary>
public class SocialEventTemplateDetailCommonDto : SocialEventTemplateDetailCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public CurrencyCommonShortDto Currency { get; set; }

    public MerchandiseCommonShortDto Merchandise { get; set; }

    public CatalogueCoreShortDto Catalogue { get; set; }

    public ConsentCommonShortDto SubWizardConsent { get; set; }

    public ChoiceCommonShortDto ChoiceLabel { get; set; }

    public ScaleBaseCoreShortDto ScaleBase { get; set; }

    public CatalogueCoreShortDto ChildCatalogue { get; set; }

    public ServiceHourCommonShortDto ServiceHour { get; set; }

    public WorkingShiftCommonShortDto WorkingShift { get; set; }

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

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}

/// <summary>
/// Declares no members, so like the model class below it carries exactly what the base declares and
/// none of the related objects listed in the two classes above.
/// </summary>
public class SocialEventTemplateDetailCommonShortDto : SocialEventTemplateDetailCommonBase
{ }

public class SocialEventTemplateDetailCommonModel : SocialEventTemplateDetailCommonBase
{ }
