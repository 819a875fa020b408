/*
 * Defines the persisted farm-detail entity and the shapes it takes outside the database. All four
 * classes inherit the same scalar columns and foreign-key Ids from AgroFarmDetailCommonBase. The
 * entity class adds one navigation property for each of those Ids, and the ForeignKey attributes
 * tie each navigation to its Id by name. The full DTO replaces each navigation with a short DTO of
 * the related type. The short DTO and the model add nothing, so they carry only the base columns
 * and Ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BaseEntities = FenlaLin.Domain.Entities.Base;
using EmployeeManagement = FenlaLin.Domain.Entities.EmployeeManagement;
using Json = System.Text.Json;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.AgroManagement
{
    /// <summary>
    /// Entity form of the farm detail, in which every Guid or long Id declared in the base gets a
    /// navigation property here; it implements the main/sub-category entity contract with
    /// SubCategoryCore as the category type and Guid as the key.
    /// </summary>
    public class AgroFarmDetailCommon : AgroFarmDetailCommonBase,
           BaseEntities.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {        
        /// <summary>
        /// Resolved through the nullable long SubcategoryTypeId of the base, so a row may have no
        /// type, and the key type must agree with SubCategoryCore's key.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// The new modifier hides the inherited SubCategory member; code that holds this object
        /// through a base-class reference reaches the base member, not this SubCategoryCore one.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public new CategoryManagement.SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Each ForeignKey string must match a base property name exactly, so renaming an Id in the
        /// base without updating the string here breaks the mapping.
        /// </summary>
        [ForeignKey("ElevationLevelId")]
        public PropertyManagement.Interface.IElevationLevel ElevationLevel { get; set; }

        [ForeignKey("LocalAuthorityId")]
        public AccreditationManagement.Interface.IAuthority LocalAuthority { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations all target the consent type but go through distinct Id
        /// columns, so each one is a separate, independent relationship.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// The approver navigations sit alongside the IsApproved and ApprovedOn columns of the
        /// base; nothing here requires both the employee and the employer to be set together.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Only the farm detail carries user-level audit links; the crop entity records creation
        /// and modification by employee and employer only.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer shape in which every entity navigation is replaced by the matching short DTO, while
    /// the base columns and raw Ids come through unchanged, so a client sees both an Id and its
    /// related summary.
    /// </summary>
    public class AgroFarmDetailCommonDto : AgroFarmDetailCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// Hides the base SubCategory in the same way the entity does, and here it is typed as the
        /// short subcategory DTO.
        /// </summary>
        public new CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

        public PropertyManagement.ElevationLevelCommonShortDto ElevationLevel { get; set; }

        public AccreditationManagement.AuthorityCommonShortDto LocalAuthority { get; set; }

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

        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Carries only the inherited base columns with no nested objects; CropCommonDto uses it to
    /// describe a crop's agriculture field.
    /// </summary>
    public class AgroFarmDetailCommonShortDto : AgroFarmDetailCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing to the base, so it is interchangeable with the short DTO in content.
    /// </summary>
    public class AgroFarmDetailCommonModel : AgroFarmDetailCommonBase
    {
        
    }
}
