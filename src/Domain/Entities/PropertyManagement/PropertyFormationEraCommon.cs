/*
 * Defines the stored formation-era entity. PropertyFormationEraCommonBase holds its columns and
 * IDs, and this partial class adds nullable navigation references, each bound by a ForeignKey
 * attribute to the ID property of that name. It follows the project entity's pattern but has no
 * advisor, service-hour, client or contractor links. Because of [DataContract],
 * DataContractSerializer and Newtonsoft.Json serialize only members marked [DataMember].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    [DataContract]
    public partial class PropertyFormationEraCommon : PropertyFormationEraCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation Properties
        /// <summary>
        /// There are two SubCategoryCore links, one keyed by SubcategoryTypeId and one by
        /// SubcategoryId, so each can point at a different record.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        
        /// <summary>
        /// PrivacyPolicy and the Proposer, Transaction and Object consents each resolve through
        /// their own ID. The attribute strings must match those base property names exactly.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Retrofitted 'Proposer' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Transaction' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Object' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// The state-transition links are all optional and independent of one another.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }


        /// <summary>
        /// The two status links are filled separately, and either may be null.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// An approval may name an employee, an employer, or both.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Each audit navigation depends on the attribute string matching one of the audit ID names
        /// on the base.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Navigation Properties


        #region Constructors
        /// <summary>
        /// Leaves every navigation null until something loads or assigns it.
        /// </summary>
        public PropertyFormationEraCommon() { }
        #endregion Constructors
    }
}
