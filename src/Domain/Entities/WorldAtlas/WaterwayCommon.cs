/*
 * Defines the waterway database entity and its outward DTO, both built on WaterwayCommonBase. The
 * entity adds navigation properties whose ForeignKey attributes name key properties of the base,
 * such as the long? SubcategoryTypeId and the Guid? ActionId, so EF Core loads each related row
 * through that stored key. The DTO lists the same relations as short DTO types without attributes,
 * so a waterway can be sent with compact nested records while the base's raw key values travel
 * beside them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas;

/// <summary>
/// Implementing IMainSubCategoryBaseEntity lets code written against that interface handle
/// waterways; WaterwayCommonDto below does not implement it.
/// </summary>
public class WaterwayCommon : WaterwayCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation

    /// <summary>
    /// Paired with the long? SubcategoryTypeId in the base; renaming that property means changing
    /// this string, because EF Core matches it by name.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Unlike the other keys named here, SubcategoryId is not declared in WaterwayCommonBase
    /// itself.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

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

    /// <summary>
    /// Approval links to an employee and an employer through separate keys; the base's IsApproved
    /// and ApprovedOn are not tied to them, so setting one sets none of the others.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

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

    #endregion
}

/// <summary>
/// Carries no ForeignKey attributes: its nested short DTOs are plain values, so nothing checks that
/// the nested Action matches the ActionId inherited from the base.
/// </summary>
public class WaterwayCommonDto : WaterwayCommonBase
{
    #region Navigation

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }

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

    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}
