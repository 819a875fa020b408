/*
 * Defines three transfer shapes over CatalogueCoreBase. The full DTO replaces each entity
 * navigation with a short DTO of the related record, so a serialized catalogue carries only
 * summary data for its links, not whole object graphs. The short DTO and the common model add
 * nothing to the base fields. Other DTOs in this namespace nest the short DTO when they point back
 * at a catalogue, which keeps nesting to one level.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // **********

    public class CatalogueCoreDto : CatalogueCoreBase
    {        
        /// <summary>
        /// Each property mirrors a navigation on CatalogueCore but uses a short DTO type. It stays
        /// null unless the code that fills the DTO sets it.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Named SICCode here while the entity uses SicCode; ISCOCode and HSCode differ from the
        /// entity in the same way, so any copy by name must allow for the different casing.
        /// </summary>
        public SicCodeCoreShortDto SICCode { get; set; }

        public IscoCodeCoreShortDto ISCOCode { get; set; }

        public HsCodeCoreShortDto HSCode { get; set; }

        /// <summary>
        /// Written with its full namespace so the type binds to the UserManagement version.
        /// </summary>
        public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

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
        /// The audit references record the user, employee and employer, once for creation and once
        /// for modification.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }



    // **********


    public class CatalogueCoreShortDto : CatalogueCoreBase
    {
    }



    // **********


    public class CatalogueCommonModel : CatalogueCoreBase
    {
    }
}
