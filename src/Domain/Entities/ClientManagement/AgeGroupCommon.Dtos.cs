/*
 * Declares three classes over AgeGroupCommonBase. AgeGroupCommonDto adds nested short DTOs for the
 * records an age group points to: a user, two subcategory links, nationality, privacy policy,
 * three consents, state records, and approvers, creators and modifiers. The short DTO and the
 * model add nothing, so they carry only the base members. The reference properties written without
 * `?` have no initializer, so they hold null until a mapper or caller sets them.
 */
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;

namespace FenlaLin.Domain.Entities.ClientManagement
{
    /// <summary>
    /// Each navigation is flattened to its short DTO, so serializing this object never walks
    /// further into those records' own links.
    /// </summary>
    public class AgeGroupCommonDto : AgeGroupCommonBase
    {
        public UserCommonShortDto? User { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share one DTO type and differ only in which link they
        /// stand for.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

        public CountryCommonShortDto Nationality { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// The approve, create and modify roles each come in employee and employer forms, and
        /// create and modify also have a user form. All are nullable, so any mix of them may be
        /// filled.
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
    /// <summary>
    /// Has no members of its own, so it exposes exactly what AgeGroupCommonBase declares, without
    /// the nested records of AgeGroupCommonDto.
    /// </summary>
    public class AgeGroupCommonShortDto : AgeGroupCommonBase
    {
        
    }
    /// <summary>
    /// Adds nothing to the base and is kept as a separate type from both DTOs.
    /// </summary>
    public class AgeGroupCommonModel : AgeGroupCommonBase
    {
    }
}
