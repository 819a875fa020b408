/*
 * Defines the full transfer shape for a formation era. It inherits every scalar column and ID from
 * the shared base and replaces each entity navigation with the matching ShortDto, so related
 * records arrive one level deep rather than as interface-typed entity graphs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// [Name] gives this DTO the entity's name, PropertyFormationEraCommon, rather than its own
    /// class name.
    /// </summary>
    [DataContract]
    [Name("PropertyFormationEraCommon")]
    public class PropertyFormationEraCommonDto : PropertyFormationEraCommonBase
    {

        #region Navigation Properties

        /// <summary>
        /// Property names match the entity navigations one for one, so renaming either side breaks
        /// that pairing.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// The policy and the three consents arrive as short records while their IDs stay on the
        /// base, so both the key and a summary can be present.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Retrofitted 'Proposer' Consent - persisted into DB.
        /// </summary>

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Transaction' Consent - persisted into DB.
        /// </summary>

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Object' Consent - persisted into DB.
        /// </summary>

        public ConsentCommonShortDto? ObjectConsent { get; set; }


        /// <summary>
        /// Each of these stays null whenever its ID on the base is null.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }


        public EventCommonShortDto? Event { get; set; }


        public ActivityCommonShortDto? Activity { get; set; }


        public ContractCommonShortDto? Contract { get; set; }



        /// <summary>
        /// Both status summaries are optional and filled independently.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        /// <summary>
        /// An approval summary may name an employee, an employer, or both.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit summaries mirror the six audit IDs on the base.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion Navigation Properties

        #region Constructors
        /// <summary>
        /// Leaves every nested summary null until a caller assigns it.
        /// </summary>
        public PropertyFormationEraCommonDto() { }
        #endregion Constructors
    }

}
