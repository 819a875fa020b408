/*
 * Maps a production record for Entity Framework Core by tying each navigation property to a scalar
 * key property through the ForeignKey attribute. The key properties come from
 * ProductionCommonBase, and nameof makes the compiler reject any attribute whose key is renamed or
 * removed there. The navigations are typed as interfaces from the consent, category, stock, state,
 * employee and user areas.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class ProductionCommon : ProductionCommonBase, IMainSubCategoryBaseEntity
    {
      
        /// <summary>
        /// Several navigations point at the same kind of target, such as four consent links and
        /// three employee links. Each names its own key, which keeps those relationships apart
        /// instead of merging them into one.
        /// </summary>
        [ForeignKey(nameof(ProductionConsentId))]
        public IConsent ProductionConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory are both SubCategoryCore but use separate keys, so a
        /// record can name a type and a subcategory that differ.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(CatalogueId))]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey(nameof(ConditionId))]
        public IStockCondition Condition { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// The new modifier hides a base member of the same name. Code that holds this object as
        /// ProductionCommonBase reads that base member, not this interface-typed navigation, and
        /// the two are distinct members.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public new IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public new IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public new IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus hides its base member in the same way as Action above, and so does
        /// CurrentCommStatus below.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public new IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public new ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }


    }
}
