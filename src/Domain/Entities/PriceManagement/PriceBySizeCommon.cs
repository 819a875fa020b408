/*
 * Turns the size price base into a mapped entity by adding nullable navigation properties. Each
 * one is tied to its id property from the base through a ForeignKey attribute, so a mapper such as
 * Entity Framework can join it to the related row. The two subcategory links are typed as
 * SubCategoryCore, which matches the type argument of the implemented interface. Every other link
 * is typed as an interface.
 */
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;

namespace FenlaLin.Domain.Entities.PriceManagement;

public class PriceBySizeCommon : PriceBySizeCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// nameof keeps each attribute checked against the real property name at compile time. Renaming
    /// a key property without its navigation breaks the build rather than the mapping.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey(nameof(MerchandiseId))]
    public IMerchandise? Merchandise { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// ScaleBase is keyed by ScaleBaseId but typed as IUnitConversionProfile. The unit, base unit
    /// and scale unit ids get no navigation of their own in this class.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey(nameof(PriceId))]
    public IPrice? Price { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent links share the IConsent type. The explicit ForeignKey on each is what
    /// ties it to its own id column instead of leaving the pairing ambiguous.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Six audit navigations use only two types, employee and employer. Each is bound to its own
    /// id, for approval, creation and modification.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

}
