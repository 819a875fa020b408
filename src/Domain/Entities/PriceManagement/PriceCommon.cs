/*
 * Defines the price record in four shapes that all derive from PriceCommonBase: an EF Core entity
 * that adds navigation properties, a DTO that holds short DTOs of the related records, and two
 * subclasses that add nothing. Each navigation on the entity is tied by a ForeignKey attribute to
 * a key column it inherits rather than declares. The entity and the DTO use the same names for
 * their related records.
 */
namespace FenlaLin.Domain.Entities.PriceManagement;

using global::System.ComponentModel.DataAnnotations.Schema;
using global::System.Diagnostics;

using global::FenlaLin.Domain.Contracts;
using global::FenlaLin.Domain.Contracts.New;
using global::FenlaLin.Domain.Entities.Base;
using global::FenlaLin.Domain.Entities.AccountManagement;
using global::FenlaLin.Domain.Entities.AccountManagement.Interface;
using global::FenlaLin.Domain.Entities.CategoryManagement;
using global::FenlaLin.Domain.Entities.CategoryManagement.Interface;
using global::FenlaLin.Domain.Entities.PriceManagement.Interface;
using global::FenlaLin.Domain.Entities.EmployeeManagement;
using global::FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using global::FenlaLin.Domain.Entities.StateManagement;
using global::FenlaLin.Domain.Entities.StateManagement.Interface;
using global::FenlaLin.Domain.Entities.UserManagement;
using global::FenlaLin.Domain.Entities.UserManagement.Interface;
using global::FenlaLin.Domain.Entities.CatalogueManagement;
using global::FenlaLin.Domain.Entities.SaleManagement;
using global::FenlaLin.Domain.Entities.SaleManagement.Interface;

/// <summary>
/// Entity form. Each navigation is virtual, so EF Core lazy-loading proxies can override it when
/// proxies are enabled. Otherwise a navigation stays null until it is included in a query or loaded
/// explicitly.
/// </summary>
public class PriceCommon : PriceCommonBase
    , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore. Their different ForeignKey
    /// names keep them as two separate relationships to the same type.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public virtual SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public virtual SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(CatalogueId))]
    public virtual ICatalogue? Catalogue { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public virtual ICurrency? Currency { get; set; }

    [ForeignKey(nameof(BarcodeId))]
    public virtual IBarcode? Barcode { get; set; }

    [ForeignKey(nameof(ScaleBaseId))]
    public virtual IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// All three consent navigations point at IConsent and differ only in their key columns.
    /// Because nameof is used, renaming one of those Id properties without updating its attribute
    /// fails at compile time instead of binding the wrong column.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public virtual IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public virtual IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public virtual IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public virtual IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public virtual IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public virtual IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public virtual IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public virtual IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public virtual ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approved, created and modified links each come as a pair: one IEmployee and one
    /// IEmployer, each reached through its own key column.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public virtual IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public virtual IEmployer? ApprovedByEmployer { get; set; }
    
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public virtual IEmployee? CreatedByEmployee { get; set; }
    
    [ForeignKey(nameof(CreatedByEmployerId))]
    public virtual IEmployer? CreatedByEmployer { get; set; }
    
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public virtual IEmployee? ModifiedByEmployee { get; set; }
    
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public virtual IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer form. It keeps the base members and types each related record as a ...ShortDto instead
/// of an entity interface, so these slots must be filled by mapping from the entity.
/// </summary>
public class PriceCommonDto : PriceCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public CatalogueCoreShortDto? Catalogue { get; set; }
    public MerchandiseCommonShortDto? Merchandise { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public BarcodeCoreShortDto? Barcode { get; set; }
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
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to PriceCommonBase, so it holds only the base members. PriceRegulatorCommonDto uses
/// it for its Price reference.
/// </summary>
public class PriceCommonShortDto : PriceCommonBase
{
}

/// <summary>
/// Holds the same members as PriceCommonShortDto. Because it is a separate type, the two are not
/// interchangeable.
/// </summary>
public class PriceCommonModel : PriceCommonBase
{
}
