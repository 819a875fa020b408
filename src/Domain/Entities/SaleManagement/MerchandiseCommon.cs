/*
 * Defines the stored merchandise record. MerchandiseCommon takes its scalar fields from
 * MerchandiseCommonBase and adds navigation properties to the records each merchandise row points
 * at. Each navigation has a ForeignKey attribute that ties it to the key property holding the
 * link. The sibling DTO and model types in this folder replace these live references with short
 * DTO summaries or leave them out entirely.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Models;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// It also implements IMainSubCategoryBaseEntity, which MerchandiseCommonDto does not, so code
    /// typed against that interface accepts the entity but not its DTO.
    /// </summary>
    public class MerchandiseCommon :
        MerchandiseCommonBase,
        IMainSubCategoryBaseEntity
    {
        #region Foreign entities

        /// <summary>
        /// Each ForeignKey string must match the name of the key property exactly, so renaming
        /// either the key property or the string means changing the other as well.
        /// </summary>
        [ForeignKey("MerchandiseConsentId")]
        public IConsent MerchandiseConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both point to SubCategoryCore through separate keys, so
        /// one merchandise row can reference two different subcategory records.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        /// <summary>
        /// Barcode and ScaleBase are the only navigations here annotated nullable, which marks them
        /// optional, so code reading them must check for null.
        /// </summary>
        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

        [ForeignKey("StockConditionId")]
        public IStockCondition StockCondition { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent, TransactionConsent, ObjectConsent and MerchandiseConsent above all
        /// share the IConsent type and differ only by key property, so swapping two ForeignKey
        /// names attaches a consent to the wrong role without any type error.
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

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each record an employee and an employer, and
        /// creation and modification also record a user.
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
    }
}
