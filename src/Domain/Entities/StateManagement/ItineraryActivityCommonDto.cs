/*
 * Returns an itinerary activity with each related record as a nullable short DTO. The names match
 * the navigations of ItineraryActivityCommon one to one, all twenty-three of them, so code copying
 * between the two can pair them by name.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ItineraryActivityCommonDto : ItineraryActivityCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// ParentActivity and Activity both use ActivityCommonShortDto but stand for different
        /// keys, ParentActivityId and ActivityId.
        /// </summary>
        public ActivityCommonShortDto? ParentActivity { get; set; }
        public ItineraryCommonShortDto? Itinerary { get; set; }

        public ConsentCommonShortDto? ConditionConsent { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Unlike FutureBuilderCommonDto, the creator and modifier are also given as users,
        /// alongside the employee and employer pairs.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
