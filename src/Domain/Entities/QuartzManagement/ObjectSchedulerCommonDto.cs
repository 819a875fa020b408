/*
 * Carries a scheduler record for transfer: the base fields plus each related record in short DTO
 * form, under the same names as the navigations on ObjectSchedulerCommon.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public class ObjectSchedulerCommonDto : ObjectSchedulerCommonBase
    {
        #region Data Transfer Object properties
        // For ForeignKey
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Typed as ScheduleDateCommonShortDto rather than ScheduleDateCommonDto. That class adds
        /// nothing to its base, so the nested schedule date carries its own fields but none of its
        /// related records, and nesting stops one level down.
        /// </summary>
        public ScheduleDateCommonShortDto ScheduleDate { get; set; }
        public ScheduleIntervalCommonShortDto ScheduleInterval { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// The approver appears both as an employee and as an employer, each filled from its own
        /// key, so either, both or neither may be present.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Data Transfer Object properties
    }
}
