/*
 * API-facing shapes of the ISCO code record. IscoCodeCoreDto inherits every scalar column from
 * IscoCodeCoreBase and replaces the entity's interface-typed navigations with concrete short DTO
 * types. IscoCodeCoreShortDto and IscoCodeCoreModel add nothing and carry only the scalar columns.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    /// <summary>
    /// Property names match IscoCodeCore's navigations one for one. Unlike ClassLevelCommonDto, it
    /// has no creating or modifying user.
    /// </summary>
    public class IscoCodeCoreDto : IscoCodeCoreBase
    {
        //Category
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        //SubCategory
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        //Consent
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        //State
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        //Actor
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Inherits EntityKey and every scalar column from the base, but no related records.
    /// </summary>
    public class IscoCodeCoreShortDto : IscoCodeCoreBase
    {
    }

    public class IscoCodeCoreModel : IscoCodeCoreBase
    {
    }
}
