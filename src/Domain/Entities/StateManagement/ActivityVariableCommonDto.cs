/*
 * Transfer form of an activity variable. It takes the base scalar fields and gives each related
 * record as a short DTO, matching the navigations of ActivityVariableCommon. It has no State
 * member, because the base keeps CurrentState only as an int.
 */
using System;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActivityVariableCommonDto : ActivityVariableCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// ParentActivity and Activity share the ActivityCommonShortDto type, so a mapper fills
        /// them from ParentActivityId and ActivityId respectively.
        /// </summary>
        public ActivityCommonShortDto ParentActivity { get; set; }

        /// <summary>
        /// ConditionConsent is filled from ConditionConsentId. ConditionId has no matching short
        /// DTO here.
        /// </summary>
        public ConsentCommonShortDto ConditionConsent { get; set; }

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

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
