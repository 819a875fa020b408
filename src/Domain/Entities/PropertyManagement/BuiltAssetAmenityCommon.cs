/*
 * Defines the shapes that carry a built-asset amenity record outward, all sharing
 * BuiltAssetAmenityCommonBase. The full DTO adds nullable slots for related records:
 * subcategories, elevation level, parent amenity, privacy policy, three consents, state links,
 * approver, and creator and modifier. Each slot is typed as a short DTO rather than an entity. The
 * short DTO and the model declare no members, so they differ from the base only as types.
 */
using System;

namespace FenlaLin.Domain.Entities.PropertyManagement;

#region BuiltAssetAmenityCommon
/// <summary>
/// Unlike BuiltAssetCommonDto, this DTO has no Capacity slot but adds ElevationLevel and
/// ParentBuiltAssetAmenity. Code that maps both asset kinds cannot share one property list.
/// </summary>
public class BuiltAssetAmenityCommonDto : BuiltAssetAmenityCommonBase
{
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    public ElevationLevelCommonShortDto? ElevationLevel { get; set; }
    /// <summary>
    /// The parent is typed as the short DTO, which declares no navigation slots of its own. Filling
    /// it therefore does not pull in a second full set of related summaries.
    /// </summary>
    public BuiltAssetAmenityCommonShortDto? ParentBuiltAssetAmenity { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// The short DTO and the model add nothing to the base, so their data is whatever the base
/// declares.
/// </summary>
public class BuiltAssetAmenityCommonShortDto : BuiltAssetAmenityCommonBase { }
public class BuiltAssetAmenityCommonModel : BuiltAssetAmenityCommonBase { }
#endregion BuiltAssetAmenityCommon
