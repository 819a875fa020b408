/*
 * Transfer form of an activity status. It takes the scalar fields from ActivityStatusCommonBase
 * and gives each related record as a short DTO, matching the navigations of ActivityStatusCommon
 * one for one. This includes TransitionToStatus and State, which the activity DTO does not have.
 * The nested Activity uses ActivityCommonShortDto, which adds nothing to its base.
 */
using System;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityStatusCommonDto : ActivityStatusCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// TransitionToStatus and CurrentStatus share the StatusCommonShortDto type, so a mapper
        /// must fill them from different ids: TransitionToStatusId and CurrentStatusId.
        /// </summary>
        public StatusCommonShortDto TransitionToStatus { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// State is filled from CurrentStateId, not from the int CurrentState.
        /// </summary>
        public StateCommonShortDto State { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
