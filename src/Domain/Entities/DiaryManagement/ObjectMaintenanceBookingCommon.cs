/*
 * Describes a maintenance-booking record in four shapes built on
 * ObjectMaintenanceBookingCommonBase. The entity class adds navigation properties that Entity
 * Framework binds to id columns through the names given in ForeignKey. The DTO carries the same
 * links under the same names, but as short DTOs. The short DTO and the model add nothing to the
 * base. Because the entity and DTO lists run in parallel, a link added to or renamed in one needs
 * the same change in the other.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Entity shape. Each navigation below names, in ForeignKey, the scalar id property it is loaded
/// through. Renaming that property without updating the string breaks the mapping.
/// </summary>
public class ObjectMaintenanceBookingCommon : ObjectMaintenanceBookingCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// SubcategoryType and SubCategory are both SubCategoryCore. The explicit ForeignKey name is
    /// what keeps each one tied to its own id column rather than to a shared one.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("CountryId")]
    public ICountry Country { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three links of the same IConsent type: proposer, transaction and object. Each is kept
    /// distinct only by its own id column.
    /// </summary>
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
    /// Approval is recorded through two separate links, one to an employee and one to an employer,
    /// each with its own id.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    
    /// <summary>
    /// Audit links track creator and last modifier separately for users, employees and employers,
    /// six links in all.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

}

/// <summary>
/// Transfer shape over the same base columns. Each entity-interface link is swapped for a short DTO
/// of the related record, keeping the entity's property names one for one.
/// </summary>
public class ObjectMaintenanceBookingCommonDto : ObjectMaintenanceBookingCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public CountryCommonShortDto Country { get; set; }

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

}

/// <summary>
/// Declares no members, so it carries only the inherited base columns and no linked records.
/// </summary>
public class ObjectMaintenanceBookingCommonShortDto : ObjectMaintenanceBookingCommonBase
{
    
}

/// <summary>
/// Like the short DTO, it adds nothing to the inherited base columns.
/// </summary>
public class ObjectMaintenanceBookingCommonModel : ObjectMaintenanceBookingCommonBase
{
    
}
