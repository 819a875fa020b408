/*
 * Defines the persisted crop entity and its transfer shapes, all built on CropCommonBase. The
 * entity turns each foreign-key Id of the base into a navigation, including AgricultureField,
 * which links a crop to a farm detail through the IAgroFarmDetail interface. The full DTO mirrors
 * those links with short DTOs; for the field it uses AgroFarmDetailCommonShortDto, so a crop DTO
 * carries the farm's base columns but none of the farm's own related objects. The short DTO and
 * the model add nothing to the base.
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
    /// Entity form of a crop, implementing the same main/sub-category contract as the farm detail,
    /// with SubCategoryCore as the category type and Guid as the key.
    /// </summary>
    public class CropCommon : CropCommonBase,
           BaseEntities.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Hides the inherited SubCategory member; access through a base-class reference reaches
        /// the base member instead.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public new CategoryManagement.SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Joined through the nullable AgricultureFieldId, so a crop can exist with no field; the
        /// target is any type implementing IAgroFarmDetail, such as AgroFarmDetailCommonBase's
        /// subclasses.
        /// </summary>
        [ForeignKey("AgricultureFieldId")]
        public Interface.IAgroFarmDetail AgricultureField { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent relationships, each with its own Id column, even though all three
        /// point at the consent type.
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
        /// Approver links that pair with IsApproved and ApprovedOn in the base; either one may be
        /// null on its own.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit is tracked by employee and employer only, because the crop base has no user-level
        /// Id columns, unlike the farm detail.
        /// </summary>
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
    /// Transfer shape in which each navigation becomes a short DTO, while the raw Ids and base
    /// columns are still inherited.
    /// </summary>
    public class CropCommonDto : CropCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

        public new CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Holds only the farm detail's base columns, so the farm's status, consents and approvers
        /// are not nested inside a crop DTO.
        /// </summary>
        public AgroFarmDetailCommonShortDto AgricultureField { get; set; }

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

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Carries only the inherited crop columns, with no nested objects.
    /// </summary>
    public class CropCommonShortDto : CropCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, it adds no members to the base.
    /// </summary>
    public class CropCommonModel : CropCommonBase
    {
    }
}
