/*
 * Attaches navigation properties to the banquet's base fields so related records can be loaded
 * with it. Each [ForeignKey] string names the key property that holds that link's id. The class
 * adds no logic of its own, and BanquetCommonDto mirrors these links with short DTOs under the
 * same names.
 */
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetCommon : BanquetCommonBase, IMainSubCategoryBaseEntity
    {
        #region Relationships
        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCore, so only their key names
        /// tell the two links apart. The string must match the key property's name exactly, so
        /// renaming that property means updating the string here too.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel ClassLevel { get; set; }

        /// <summary>
        /// The four IConsent links (diner owner, proposer, transaction and object) each point at a
        /// separate key, so one banquet can reference four distinct consent records.
        /// </summary>
        [ForeignKey("DinerOwnerConsentId")]
        public IConsent DinerOwnerConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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
        /// Approval and creation/modification are each recorded through separate employee and
        /// employer links, and creation and modification also have user-level links, each bound to
        /// its own key.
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
        #endregion Relationships

    }
}
