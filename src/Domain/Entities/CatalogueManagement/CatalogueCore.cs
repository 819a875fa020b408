/*
 * Defines the catalogue entity as Entity Framework reads it: the scalar columns and key properties
 * are inherited from CatalogueCoreBase, and this class adds one navigation property per key plus
 * two child collections. Each ForeignKey attribute names the inherited key property that a
 * navigation resolves through, so the stored key and the loaded object stay paired. The
 * collections start as empty sets, so callers can add OEM links and specification values at once
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // **********


    public class CatalogueCore : CatalogueCoreBase, IMainSubCategoryBaseEntity<long>, IHasSpecValue<SpecificationDetailCore>
    {      
        #region Assocations

        /// <summary>
        /// Subcategory type and subcategory both point at SubCategoryCore through separate keys, so
        /// one catalogue can reference two different subcategory rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// This holds one direct code of each kind; the map entities in this namespace link a
        /// catalogue to further SIC, ISCO and HS codes as separate rows.
        /// </summary>
        [ForeignKey("SicCodeId")]
        public ISicCode SicCode { get; set; }

        [ForeignKey("IscoCodeId")]
        public IIscoCode IscoCode { get; set; }

        [ForeignKey("HsCodeId")]
        public IHsCode HsCode { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The proposer, transaction and object consents share the IConsent type but each has its
        /// own key, so they can point at three different consent records.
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

        /// <summary>
        /// Current status and communication status are separate references, and changing one leaves
        /// the other untouched.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each keep the user, employee and employer as
        /// separate keys, so any one of them can be set without the others.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless constructor lets Entity Framework and serializers create instances.
        /// The collection initializers below run before its body, so even this path yields empty,
        /// non-null sets.
        /// </summary>
        public CatalogueCore()
        {
        }

        #endregion Constructor

        #region Related entities

        /// <summary>
        /// Starts as an empty HashSet, so a new catalogue can take OEM links at once. A link equal
        /// to one already held, under CatalogueOemMapCore's equality, is not added twice.
        /// </summary>
        public ICollection<CatalogueOemMapCore> OemMaps { get; set; } = new HashSet<CatalogueOemMapCore>();

        /// <summary>
        /// This collection fulfils IHasSpecValue&lt;SpecificationDetailCore&gt;. Like OemMaps, it
        /// is non-null on a fresh object unless a caller assigns null.
        /// </summary>
        public ICollection<SpecificationDetailCore> Values { get; set; } = new HashSet<SpecificationDetailCore>();

        #endregion Related entities
    }
}
