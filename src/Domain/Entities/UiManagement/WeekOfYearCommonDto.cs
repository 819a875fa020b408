/*
 * Transfer counterpart of WeekOfYearCommon. It inherits the same scalar columns and ids from
 * WeekOfYearCommonBase but replaces each interface-typed navigation with a nullable short DTO and
 * carries no ForeignKey attributes. As a result, the ids and the nested summaries are filled
 * independently, and nothing here keeps them in step.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public class WeekOfYearCommonDto : WeekOfYearCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }


        public SubCategoryCoreShortDto? SubCategory { get; set; }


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
        /// As in the entity, each role has separate employee and employer summaries, and any of
        /// them may be null.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }


        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }


        public EmployerCommonShortDto? CreatedByEmployer { get; set; }


        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }


        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
