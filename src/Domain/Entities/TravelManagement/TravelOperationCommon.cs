/*
 * Persistence entity for a travel operation. It takes its scalar fields from
 * TravelOperationCommonBase and adds navigation properties that link one operation to its
 * subcategories, trip, privacy policy, consents, state records, approver and audit parties. Each
 * navigation has a [ForeignKey] attribute naming the key property that holds the related row's id,
 * so the id and the object must agree whenever either is changed. TravelOperationCommonDto mirrors
 * every link here with a short DTO.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.TravelManagement;

public   class TravelOperationCommon : TravelOperationCommonBase , IMainSubCategoryBaseEntity
{
    #region Navigators

    /// <summary>
    /// The two subcategory links are the only navigations declared non-nullable; every other link
    /// is optional.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("TravelTripId")]
    public ITravelTrip? TravelTrip { get; set; }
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
    #region  IApprobationBase
    /// <summary>
    /// Approval is recorded against an employee, an employer or both, each through its own key.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion

    #region IUserEmployeBase
    /// <summary>
    /// The nullable types allow for no link, and the default! initialisers leave each of these null
    /// until they are set or loaded.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; } = default!;
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; } = default!;
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; } = default!;
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; } = default!;
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } = default!;
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } = default!;

    #endregion
    #endregion
}
