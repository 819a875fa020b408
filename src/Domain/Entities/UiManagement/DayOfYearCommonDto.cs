/*
 * API-facing shape of the day-of-year record. It inherits the scalar columns and ids, and replaces
 * each interface-typed navigation of DayOfYearCommon with a short DTO under the same property
 * name, so the two classes line up member for member.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public class DayOfYearCommonDto: DayOfYearCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share one short DTO type, so only the property name
        /// tells them apart.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// No ForeignKey attributes here, so these objects and the ids in the base are filled
        /// separately.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
