/*
 * Defines the transfer shapes of the sport-venue record. SportVenueCommonDto carries the inherited
 * scalar columns plus a short DTO for each link. SportVenueCommonShortDto and
 * SportVenueCommonModel add nothing, so they expose only the columns of SportVenueCommonBase.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportVenueCommonDto : SportVenueCommonBase
    {

        #region Foreign Key Constraints  

        /// <summary>
        /// Each property reuses the name of the matching navigation on SportVenueCommon but swaps
        /// the entity or interface type for a short DTO. A link therefore arrives as a compact
        /// summary next to its id from the base. The four consents share ConsentCommonShortDto, and
        /// the audit actors share the user, employee and employer short DTOs.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public ConsentCommonShortDto VenueConsent { get; set; }
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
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
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion

    }

    /// <summary>
    /// With an empty body, an instance holds the id of each link but never the linked objects.
    /// </summary>
    public class SportVenueCommonShortDto : SportVenueCommonBase
    { }

    public class SportVenueCommonModel : SportVenueCommonBase
    { }
}
