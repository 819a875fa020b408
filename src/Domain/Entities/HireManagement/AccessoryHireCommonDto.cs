/*
 * Carries an accessory-hire record for transport: the scalar columns come from
 * AccessoryHireCommonBase, and each entity navigation is replaced by a concrete short DTO of the
 * same name. The property names and order match AccessoryHireCommon one for one. The types swap
 * interfaces such as ICalendar or IConsent for classes such as CalendarCommonShortDto and
 * ConsentCommonShortDto. No ForeignKey attributes appear here, so these properties are plain
 * values. Any of them stays null unless something assigns it.
 */
using System.ComponentModel.DataAnnotations.Schema;
namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'AccessoryHireCommonDto' is a domain entity data transfer object class.
    /// </summary>
    public class AccessoryHireCommonDto : AccessoryHireCommonBase
    {
        #region Navigation Property Definition

        /// <summary>
        /// SubcategoryType and SubCategory use the same short type, mirroring the two
        /// SubCategoryCore links on the entity.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

        public FenlaLin.Domain.Entities.DiaryManagement.CalendarCommonShortDto Calendar { get; set; }

        public FenlaLin.Domain.Entities.SaleManagement.SellerCommonShortDto Seller { get; set; }

        /// <summary>
        /// The four consent properties all share ConsentCommonShortDto. Only the property name
        /// tells the reservation party, proposer, transaction and object consents apart.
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

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit links repeat the entity's pattern: UserCommonShortDto for users, and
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
