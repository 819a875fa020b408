namespace FenlaLin.Domain.Entities.PriceManagement;

[Table("pricebyseats")]
[PgSchema("core")]

public partial class PriceBySeatCommon : PriceBySeatCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Each navigation names its key property through nameof, so renaming a key in the base class
    /// keeps the foreign key mapping in step. These properties are virtual, which lets Entity
    /// Framework Core lazy-loading proxies override them; the size variant leaves them non-virtual.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public virtual SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public virtual SubCategoryCore? SubCategory { get; set; }

    [ForeignKey(nameof(CatalogueId))]
    public virtual ICatalogue? Catalogue { get; set; }

    [ForeignKey(nameof(MerchandiseId))]
    public virtual IMerchandise? Merchandise { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public virtual ICurrency? Currency { get; set; }

    /// <summary>
    /// The unit conversion profile here is closed over a nullable catalogue, while the size variant
    /// uses the non-generic interface. Both resolve through ScaleBaseId.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public virtual IUnitConversionProfile<ICatalogue?>? ScaleBase { get; set; }

    [ForeignKey(nameof(PriceId))]
    public virtual IPrice? Price { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three navigations share the consent type, and each is pinned to its own key, so the
    /// proposer, transaction and object consents map to separate columns.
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
    /// Approval, creation and modification each keep an employee and an employer link, so every
    /// audit step records both parties independently.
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
