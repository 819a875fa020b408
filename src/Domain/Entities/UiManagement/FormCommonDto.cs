/*
 * API-facing form shape. It inherits every scalar column and id from FormCommonBase and replaces
 * each of the twenty interface-typed navigations of FormCommon with a short DTO under the same
 * property name, so the two classes line up member for member.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public class FormCommonDto: FormCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consents use one short DTO type, so which side each belongs to is known only
        /// from its property name and its matching id in the base.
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
