/*
 * Maps the continent row for Entity Framework by adding one navigation property for each
 * foreign-key column that ContinentCommonBase declares. Each [ForeignKey] names its key through
 * nameof, so renaming a key breaks compilation instead of silently unmapping the link. The
 * navigations form groups: subcategory, consent per role, state, approval, and creation or
 * modification audit. Apart from the two subcategory links, each navigation is typed through an
 * I-prefixed type from the Interface namespaces rather than through a concrete class.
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
    /// Represents a main subcategory entity in the database for the continent.
    /// </summary>
    public partial class ContinentCommon : ContinentCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation Propertys

        #region subcategories

        /// <summary>
        /// SubcategoryTypeId is a long? in the base, so a null key means the continent has no
        /// related type row and this link stays empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is not one of ContinentCommonBase's own properties, yet nameof must
        /// resolve it on this class, so removing it from the inheritance chain stops this file
        /// compiling.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        #endregion subcategories

        #region associations as Proposer

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent each follow their own Guid? key.
        /// One continent can point at three different consents, or at the same consent three times.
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
        /// The four state links each hang off a nullable Guid. CurrentState sits beside them in the
        /// base as a plain int and has no navigation.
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
        /// The approver keys are independent of IsApproved and ApprovedOn in the base, and this
        /// class enforces no agreement between them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval


        #region IEmployeeBase

        /// <summary>
        /// Creation and modification are each recorded as an employee plus an employer, giving four
        /// separate nullable keys. There is no user link of the kind the bridleway DTO has.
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
