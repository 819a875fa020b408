/*
 * Carries a FutureBuilderCommonBase record together with the records it points to, each as a short
 * DTO, so a caller gets one object instead of resolving keys itself. Every added property is
 * nullable, so a related record that was not filled in stays null.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public class FutureBuilderCommonDto : FutureBuilderCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        /// <summary>
        /// ParentFutureBuilder uses FutureBuilderCommonShortDto, which adds nothing to the base, so
        /// the parent carries no nested records of its own and nesting stops after one level.
        /// </summary>
        public FutureBuilderCommonShortDto? ParentFutureBuilder { get; set; }
        public EventCommonShortDto? ParentEvent { get; set; }
        public StateCommonShortDto? State { get; set; }
        public Domain.Entities.BucketManager.LinkingKeyCommonShortDto? LinkIn { get; set; }
        public Domain.Entities.BucketManager.LinkingKeyCommonShortDto? LinkOut { get; set; }
        public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approver, creator and modifier come only as employee and employer pairs; unlike
        /// ItineraryActivityCommonDto there is no user variant here.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
