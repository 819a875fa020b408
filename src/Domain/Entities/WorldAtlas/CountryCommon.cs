/*
 * Maps the country row for Entity Framework by pairing each foreign-key column of
 * CountryCommonBase with a navigation property. It uses the same groups and names as
 * ContinentCommon, so code written against one shape carries over to the other. Every [ForeignKey]
 * names its key through nameof, so the key must resolve on this class. Only the two subcategory
 * links use a concrete class; the rest go through I-prefixed types from the Interface namespaces.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a main subcategory entity in the database for information about a country and its various attributes, codes, and characteristics.
    /// </summary>
    public partial class CountryCommon : CountryCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation Propertys

        #region subcategories

        /// <summary>
        /// SubcategoryTypeId is declared in CountryCommonBase as a long?, so the type link is
        /// optional. A null key leaves SubcategoryType without a related row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId does not appear among CountryCommonBase's own properties, yet nameof needs
        /// it on this class. Dropping it from the inheritance chain stops compilation here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        #endregion subcategories

        #region associations as Proposer

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The proposer, transaction and object consents each have their own Guid? key. A single
        /// country may therefore reference three distinct consents, or one consent three times.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        #endregion associations as Proposer

        #region associations as TransactionHandler

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        #endregion associations as TransactionHandler

        #region associations as Object

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }


        #endregion associations as Object


        #region state

        /// <summary>
        /// Action, Event, Activity and Contract each follow a nullable Guid. CurrentState in the
        /// base is a plain int and has no navigation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion state

        #region Approval

        /// <summary>
        /// The approver links are filled independently of IsApproved and ApprovedOn, and nothing in
        /// this class keeps them consistent with each other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval


        #region IEmployeeBase

        /// <summary>
        /// Audit is split into employee and employer for both creation and modification, giving
        /// four independent nullable keys. There is no user link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }


        #endregion IEmployeeBase


        #endregion Navigation Propertys
    }
}
