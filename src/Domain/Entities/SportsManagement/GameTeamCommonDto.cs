/*
 * Shapes a game team for output, keeping the base fields, keys included, and adding a short
 * summary DTO in place of each entity navigation.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Entities.JobManagement;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement;

    /// <summary>
    /// Property names match GameTeamCommon's twenty navigations one for one, so a name-based
    /// mapping can fill each summary; renaming either side breaks the pairing. As in the entity,
    /// there is no summary for ProposerId, TransactionId or ObjectId.
    /// </summary>
    public class GameTeamCommonDto : GameTeamCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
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
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// Audit summaries mirror the entity's split into user, employee and employer, so any of
        /// them may be null.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
