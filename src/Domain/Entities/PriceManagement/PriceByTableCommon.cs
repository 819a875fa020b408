/*
 * Adds the navigation side of a price-by-table record. PriceByTableCommon inherits its scalar
 * fields from PriceByTableCommonBase and pairs each related object with the key property that
 * links it, named in a [ForeignKey] attribute. The sibling DTO, model and short DTO classes derive
 * from the same base, so they share those scalar fields but not these references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// ایجاد  وموجودیت نصف و نیمه
    /// جداول موقت
    /// </summary>   
    public class PriceByTableCommon : PriceByTableCommonBase
        , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region IMainSubCategoryBaseEntity

        /// <summary>
        /// Both this and SubCategory point at SubCategoryCore; naming a separate key for each lets
        /// EF Core tell the two relationships apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        /// <summary>
        /// Each attribute names its key property as a string, so renaming that property without
        /// changing the string breaks the link.
        /// </summary>
        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        [ForeignKey("ScaleBaseId")]
        public  IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey("PriceId")]
        public IPrice Price { get; set; }

        

        #endregion

        #region ISecurityPolicy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion ISecurityPolicy

        #region IConsentAffiliation
        /// <summary>
        /// Three references to consents, each through its own key, so one record can hold a
        /// different consent for the proposer, the transaction and the object.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion IConsentAffiliationsional

        #region IStateFul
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
        #endregion
        #region IApprobationBase

       

        /// <summary>
        /// Approval is recorded against both an employee and an employer, through two independent
        /// keys.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion IApprobationBase

        #region IEmployeeBase
        /// <summary>
        /// The creator and the last modifier each get an employee and an employer reference, four
        /// links in all, separate from the approval pair above.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
}
