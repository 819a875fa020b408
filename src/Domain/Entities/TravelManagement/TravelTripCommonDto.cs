/*
 * Carries a travel trip with its related records in reduced form. It inherits every member of
 * TravelTripCommonBase and adds short-DTO properties for the subcategory, travel preference,
 * privacy policy, consents, action, event, activity, contract, statuses, and the approving,
 * creating and modifying actors.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.TravelManagement
{
    public class TravelTripCommonDto : TravelTripCommonBase
    {
        /// <summary>
        /// Declared with new, so these hide inherited members of the same names; code holding the
        /// object as TravelTripCommonBase sees those members, not these short DTOs.
        /// </summary>
        public new SubCategoryCoreShortDto SubcategoryType { get; set; }
        public new SubCategoryCoreShortDto SubCategory { get; set; }

        public TravelPreferenceCommonShortDto TravelPreference { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// One short DTO for each consent role, so the three consents travel as separate objects.
        /// </summary>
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

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

}
