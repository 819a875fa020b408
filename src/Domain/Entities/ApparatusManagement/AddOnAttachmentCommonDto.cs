/*
 * Mirrors the add-on attachment entity for passing data out. It inherits the same scalar and id
 * properties from AddOnAttachmentCommonBase and replaces each interface-typed navigation with a
 * short DTO of the same name. The two classes at the end declare no members, so they carry only
 * the base properties.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ApparatusManagement;

/// <summary>
/// عنوان: سند الصاق مازاد
/// توضیحات: سند الصاق مازاد
/// </summary>
public class AddOnAttachmentCommonDto : AddOnAttachmentCommonBase
{
    #region Navigation Properties

    /// <summary>
    /// Each navigation keeps the entity's property name, so the DTO and the entity expose the same
    /// member names for every reference. No [ForeignKey] is used here because the id properties
    /// inherited from the base already sit alongside each summary.
    /// </summary>
    public ConsentCommonShortDto AddOnAttachmentConsent { get; set; }
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public GoodCommonShortDto Good { get; set; }
    public CapacityCommonShortDto Capacity { get; set; }
    /// <summary>
    /// ScaleBase is typed as ScaleBaseCoreShortDto where the entity uses IUnitConversionProfile, so
    /// only the shared name links the two.
    /// </summary>
    public ScaleBaseCoreShortDto ScaleBase { get; set; }
    public LinkingKeyCommonShortDto LinkIn { get; set; }
    public LinkingKeyCommonShortDto LinkOut { get; set; }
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
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion Navigation Properties
}

/// <summary>
/// Declares no members, so it holds just the base scalar and id properties and no nested summaries.
/// </summary>
public class AddOnAttachmentCommonShortDto : AddOnAttachmentCommonBase
{
}

public class AddOnAttachmentCommonModel : AddOnAttachmentCommonBase
{
}
