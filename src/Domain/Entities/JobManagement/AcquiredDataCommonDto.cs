/*
 * Carries an acquired-data record outward, with each related record as a short DTO in place of the
 * interface navigations of AcquiredDataCommon, one property per navigation under the same name.
 * Ids and scalars come from the shared AcquiredDataCommonBase.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{
    public class AcquiredDataCommonDto : AcquiredDataCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        /// <summary>
        /// ScaleBase is typed ScaleBaseCoreShortDto from catalogue management, while the entity
        /// types the same reference IUnitConversionProfile.
        /// </summary>
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consents share one DTO type, so the property name alone says which consent a
        /// value is.
        /// </summary>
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
        /// Actor references mirror the entity: approver, creator and modifier as employee and
        /// employer, plus a user for creator and modifier.
        /// </summary>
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
