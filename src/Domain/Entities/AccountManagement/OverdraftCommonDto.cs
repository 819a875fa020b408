/*
 * Transfer shape of an overdraft. It inherits every scalar field and foreign key from
 * OverdraftCommonBase and puts short DTOs in place of the entity's navigation objects, keeping the
 * same property names. Because it carries both each key and its short DTO, a reader can show a
 * linked record without another lookup, but nothing here keeps the two in step.
 */
using System;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Unlike OverdraftCommon, it does not implement IMainSubCategoryBaseEntity and has no
    /// ForeignKey attributes, so these properties are plain data.
    /// </summary>
    public class OverdraftCommonDto : OverdraftCommonBase
    {
        /// <summary>
        /// SubcategoryTypeId and SubcategoryId are keys of different declared types, yet both links
        /// use SubCategoryCoreShortDto.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }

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

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
