using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// Abstract base shared by the stored entity and its transfer shapes. All of them report the
    /// same EntityKey, so a row and its DTOs count as one kind of entity.
    /// </summary>
    public abstract class ElevationLevelCommonBase : Base.MainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntity, IElevationLevel
    {
        /// <summary>
        /// Fixed type number for elevation levels. Fixed elements use 60012 and properties 60004,
        /// so each kind must keep a distinct value.
        /// </summary>
        public override int EntityKey => 60008;
    }

    /// <summary>
    /// The stored entity declares no members of its own. Every column and relation it has comes
    /// from the inherited base types.
    /// </summary>
    public class ElevationLevelCommon : ElevationLevelCommonBase, Base.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {
	}

	/// <summary>
	/// Full transfer shape. Related records are carried as short DTOs rather than the
	/// interface-typed navigations of stored entities, which keeps the serialised graph one level
	/// deep.
	/// </summary>
	public class ElevationLevelCommonDto : ElevationLevelCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

	/// <summary>
	/// Adds nothing to the base, so only inherited scalar fields are carried.
	/// </summary>
	public class ElevationLevelCommonShortDto : ElevationLevelCommonBase
	{
	}

	public class ElevationLevelCommonModel : ElevationLevelCommonBase
	{
	}
}
