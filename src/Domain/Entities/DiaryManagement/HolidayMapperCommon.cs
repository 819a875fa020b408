/*
 * Declares the holiday-mapper entity with its links to other records, plus the flat shapes used to
 * pass it around. HolidayMapperCommon adds navigation properties, and each one is tied by its
 * ForeignKey attribute to a key property, matched by name, so a related row can be loaded with the
 * record. HolidayMapperCommonDto carries the same twenty-one relations under the same names, but
 * as short DTOs instead of full entities. The short DTO and the model add nothing, so they carry
 * only the base members and no related objects.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity on top of the shared base. Every property added here
    /// is a reference to another record rather than a value of its own.
    /// </summary>
    public class HolidayMapperCommon : HolidayMapperCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The string in each ForeignKey attribute must match a key property name exactly. It is
        /// not checked at compile time, so renaming that key without updating the string breaks the
        /// link.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        [ForeignKey("EmployerId")]
        public IEmployer Employer { get; set; }

        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three references share the IConsent type. Their separate ForeignKey names are what keep
        /// ProposerConsent, TransactionConsent and ObjectConsent from being bound to the same key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approved, created and modified each come as an employee and employer pair. That gives
        /// six references to two types, and each relies on its own attribute to pick the right key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Mirrors each navigation of HolidayMapperCommon by name with a short DTO. Only a summary of
    /// each related record travels with the holiday mapper.
    /// </summary>
    public class HolidayMapperCommonDto : HolidayMapperCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public WorldAtlas.CountryCommonShortDto Country { get; set; }
        public EmployeeManagement.EmployerCommonShortDto Employer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto Employee { get; set; }

        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }

        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so unlike the DTO above it holds no related objects, only what the base
    /// supplies.
    /// </summary>
    public class HolidayMapperCommonShortDto : HolidayMapperCommonBase { }

    public class HolidayMapperCommonModel : HolidayMapperCommonBase { }
}
