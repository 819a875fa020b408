/*
 * Carries an acquired-apparatus record with its linked records filled in as short Dto objects for
 * transfer, replacing the interface-typed navigations of the entity.
 */
namespace FenlaLin.Domain.Entities.JobManagement;
public class AcquiredApparatusCommonDto : AcquiredApparatusCommonBase
{
    #region Navigation Properties (Full)

    // Base
    public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    /// <summary>
    /// Both subcategory links use the same short Dto type and are told apart only by property name.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

    // Base
    public CategoryManagement.ConsentCommonShortDto? ApparatusConsent { get; set; }
    /// <summary>
    /// The linking-key ids behind these are longs on the base, not Guids.
    /// </summary>
    public BucketManager.LinkingKeyCommonShortDto? LinkIn { get; set; }
    public BucketManager.LinkingKeyCommonShortDto? LinkOut { get; set; }

    /// <summary>
    /// Declared non-nullable here, although the PrivacyPolicyId key on the base and the entity's
    /// PrivacyPolicy navigation are both nullable.
    /// </summary>
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Action and CurrentStatus are also non-nullable, while their ActionId and CurrentStatusId
    /// keys are optional Guids.
    /// </summary>
    public StateManagement.ActionCommonShortDto Action { get; set; }
    public StateManagement.EventCommonShortDto? Event { get; set; }
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public StateManagement.ContractCommonShortDto? Contract { get; set; }
    public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// The audit and approval links stay nullable, matching their optional id columns.
    /// </summary>
    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties (Full)
}
// AcquiredApparatusCommonDto
