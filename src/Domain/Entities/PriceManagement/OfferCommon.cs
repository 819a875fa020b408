/*
 * Defines the offer entity and its transfer shapes, all built on OfferCommonBase. OfferCommon
 * binds each related record to its key column through ForeignKey attributes, so Entity Framework
 * loads Price through PriceId, Currency through CurrencyId and so on. OfferCommonDto redeclares
 * the same navigations with short DTO types, so a mapped copy nests compact summaries instead of
 * full related objects. OfferCommonShortDto and OfferCommonModel add nothing and carry only what
 * the base defines.
 */
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.PriceManagement;

/// <summary>
/// Each navigation is declared with new. If the base declares a member with the same name, code
/// typed as the base still reaches that member and not this one. Each ForeignKey string must match
/// its key property name exactly, and renaming either side breaks the relationship.
/// </summary>
public class OfferCommon : OfferCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public new SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CatalogueId")]
    public new ICatalogue? Catalogue { get; set; }

    [ForeignKey("MerchandiseId")]
    public new IMerchandise? Merchandise { get; set; }

    [ForeignKey("BatchNumberId")]
    public new IBatchNumber? BatchNumber { get; set; }

    [ForeignKey("CurrencyId")]
    public new ICurrency? Currency { get; set; }

    [ForeignKey("PriceId")]
    public new IPrice? Price { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public new IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent links use three distinct key columns and resolve independently. One offer
    /// can therefore point at three different consent records, or at the same record three times.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public new IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public new IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public new IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public new IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public new IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public new IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval and creation each record both an employee and an employer, while modification
    /// records only the employee here.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public new IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public new IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public new IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public new IEmployee? ModifiedByEmployee { get; set; }
}


/// <summary>
/// Mirrors OfferCommon's navigations one for one, but with short DTO types and no ForeignKey
/// attributes. A navigation added to OfferCommon has no counterpart here until a matching member is
/// declared.
/// </summary>
public class OfferCommonDto : OfferCommonBase
{
    public new SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    public new CatalogueCoreShortDto? Catalogue { get; set; }

    public new MerchandiseCommonShortDto? Merchandise { get; set; }

    public new BatchNumberCommonShortDto? BatchNumber { get; set; }

    public new CurrencyCommonShortDto? Currency { get; set; }

    public new PriceCommonShortDto? Price { get; set; }

    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public new ConsentCommonShortDto? ProposerConsent { get; set; }

    public new ConsentCommonShortDto? TransactionConsent { get; set; }

    public new ConsentCommonShortDto? ObjectConsent { get; set; }

    public new ActionCommonShortDto? Action { get; set; }

    public new EventCommonShortDto? Event { get; set; }

    public new ActivityCommonShortDto? Activity { get; set; }

    public new ContractCommonShortDto? Contract { get; set; }

    public new StatusCommonShortDto? CurrentStatus { get; set; }

    public new CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public new EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public new EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
}

/// <summary>
/// Adds no members, so instances expose only what OfferCommonBase declares and redeclare no
/// navigation types.
/// </summary>
public class OfferCommonShortDto : OfferCommonBase { }

/// <summary>
/// Like the short DTO, it adds nothing and carries only the inherited members.
/// </summary>
public class OfferCommonModel : OfferCommonBase { }
