/*
 * Shapes a game rule for output. It keeps the base scalar fields, keys included, and puts a short
 * summary DTO in place of each entity navigation, under the same property name.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.CategoryManagement;

    /// <summary>
    /// Property names match GameRuleCommon's twenty-two navigations one for one, so a name-based
    /// mapping can fill each summary from the matching reference. Renaming either side breaks that
    /// pairing.
    /// </summary>
    public class GameRuleCommonDto : GameRuleCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public GameCommonShortDto Game { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// These three consent summaries share one type and differ only by property name.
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
