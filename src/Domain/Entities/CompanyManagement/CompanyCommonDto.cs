/*
 * Mirrors CompanyCommon's navigation properties under the same names, but types them as short DTOs
 * instead of entity interfaces. A company can then be handed out with compact copies of its linked
 * records. The class inherits every column from CompanyCommonBase and has no ForeignKey
 * attributes, so these references are plain data.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.AccreditationManagement;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class CompanyCommonDto : CompanyCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both use SubCategoryCoreShortDto, matching the entity's
        /// two SubCategoryCore navigations.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { set; get; } = default!;

        public SubCategoryCoreShortDto? SubCategory { set; get; } = default!;

        /// <summary>
        /// RegulatoryAuthority, PrivacyPolicy, CreatedByUser and ModifiedByUser lack the ? that the
        /// other references have, yet all of them start null through default!.
        /// </summary>
        public AuthorityCommonShortDto RegulatoryAuthority { set; get; } = default!;

        public AddressCommonShortDto? Address{ set; get; } = default!;

        public PrivacyPolicyCommonShortDto PrivacyPolicy { set; get; } = default!;

        public ConsentCommonShortDto? ProposerConsent { set; get; } = default!;

        public ConsentCommonShortDto? TransactionConsent { set; get; } = default!;

        public ConsentCommonShortDto? ObjectConsent { set; get; } = default!;

        public ActionCommonShortDto? Action { set; get; } = default!;

        public EventCommonShortDto? Event { set; get; } = default!;

        public ActivityCommonShortDto? Activity { set; get; } = default!;

        public ContractCommonShortDto? Contract { set; get; } = default!;

        public StatusCommonShortDto? CurrentStatus { set; get; } = default!;

        public CommStatusCommonShortDto? CurrentCommStatus { set; get; } = default!;
        
        /// <summary>
        /// Approval and authorship stay split into employee and employer references, as in the
        /// entity.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { set; get; } = default!;

        public EmployerCommonShortDto? ApprovedByEmployer { set; get; } = default!;
        #region Chain Ownable Template

        public UserCommonShortDto CreatedByUser { set; get; } = default!;

        public UserCommonShortDto ModifiedByUser { set; get; } = default!;

        public EmployeeCommonShortDto? CreatedByEmployee { set; get; } = default!;

        public EmployerCommonShortDto? CreatedByEmployer { set; get; } = default!;

        public EmployeeCommonShortDto? ModifiedByEmployee { set; get; } = default!;

        public EmployerCommonShortDto? ModifiedByEmployer { set; get; } = default!;
        #endregion
    }
}
