/*
 * Carries an equipment-hire record for transport: every scalar column comes from
 * EquipmentHireCommonBase, and each entity navigation is replaced by a concrete short DTO of the
 * same name. The property names and order match EquipmentHireCommon one for one. The types swap
 * interfaces such as IEquipment or IBusinessDiaryBooking for classes such as
 * EquipmentCommonShortDto. With no ForeignKey attributes, these are plain properties that stay
 * null unless something assigns them.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;
namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'EquipmentHireCommonDto' is a domain entity data transfer object class.
    /// </summary>
    public class EquipmentHireCommonDto : EquipmentHireCommonBase
    {
        #region Navigation Property Definition

        /// <summary>
        /// Two properties share SubCategoryCoreShortDto, matching the entity's two links to
        /// SubCategoryCore.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Equipment and BusinessDiaryBooking appear where AccessoryHireCommonDto has its Calendar
        /// property.
        /// </summary>
        public FenlaLin.Domain.Entities.ApparatusManagement.EquipmentCommonShortDto Equipment { get; set; }

        public FenlaLin.Domain.Entities.DiaryManagement.BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }

        public FenlaLin.Domain.Entities.SaleManagement.SellerCommonShortDto Seller { get; set; }

        /// <summary>
        /// The four consent properties share ConsentCommonShortDto, and only the property name
        /// distinguishes them.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ReservationPartyConsent { get; set; }

        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// Status and communication status use separate short types, as the entity uses IStatus and
        /// ICommStatus.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit properties repeat the entity's pattern: UserCommonShortDto for users, and
        /// EmployeeCommonShortDto and EmployerCommonShortDto for employees and employers.
        /// </summary>
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Navigation Property Definition

    }
}
