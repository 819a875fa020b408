/*
 * Describes one acquired-apparatus record as a database entity: it inherits every scalar column
 * and foreign-key id from AcquiredApparatusCommonBase and adds the navigation objects those ids
 * point to. Each ForeignKey attribute names, as a plain string, the key property it joins on, so
 * the compiler does not check that name and renaming a key property needs the matching string
 * changed too. Most navigations are typed as interfaces rather than concrete classes. All are
 * nullable except the two subcategory links.
 */
namespace FenlaLin.Domain.Entities.JobManagement;
public class AcquiredApparatusCommon : AcquiredApparatusCommonBase
{
    #region Navigation Properties (Selected)

    /// <summary>
    /// SubcategoryType and SubCategory share the SubCategoryCore type and differ only in the key
    /// they join on. They are the only navigations here not marked nullable.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public CategoryManagement.SubCategoryCore SubCategory { get; set; }

    // Base
    [ForeignKey("ApparatusConsentId")]
    public CategoryManagement.Interface.IConsent? ApparatusConsent { get; set; }

    /// <summary>
    /// LinkIn and LinkOut share the ILinkingKey type and join on the long? LinkInId and LinkOutId
    /// columns, not on Guids like most of the other links.
    /// </summary>
    [ForeignKey("LinkInId")]
    public BucketManager.Interface.ILinkingKey? LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public BucketManager.Interface.ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent, together with ApparatusConsent above,
    /// all resolve to IConsent and are told apart only by their separate key columns.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public StateManagement.Interface.IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public StateManagement.Interface.IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public StateManagement.Interface.IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public StateManagement.Interface.IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approval pair links to both an employee and an employer. The IsApproved flag and
    /// ApprovedOn time that go with it are plain columns on the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// The audit trail records creator and modifier separately as user, employee and employer,
    /// giving six independent optional links.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public UserManagement.Interface.IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public UserManagement.Interface.IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties (Selected)
}
// AcquiredApparatusCommon
