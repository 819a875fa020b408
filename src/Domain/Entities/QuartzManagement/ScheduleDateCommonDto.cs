/*
 * Carries a schedule date for transfer: all base fields plus each related record in short DTO
 * form, under the same names as ScheduleDateCommon's navigations, including the privacy policy
 * that the scheduler DTO lacks.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ScheduleDateCommonDto : ScheduleDateCommonBase
    {
        #region Data Transfer Object properties
        // For ForeignKey
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share a type but are filled from different keys, so they
        /// may hold different subcategories.
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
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
        //IScheduleDate
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// The creator and the modifier each appear three ways, as user, employee and employer,
        /// matching the six key properties in the base class.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Data Transfer Object properties
    }
}
