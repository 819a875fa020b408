/*
 * Shapes merchandise for output by pairing the MerchandiseCommonBase fields with a short DTO for
 * each related record, in place of the entity's navigation properties. All 25 properties keep the
 * names of their MerchandiseCommon counterparts, so the entity and the DTO line up one for one by
 * name. In type, ScaleBase differs: it holds a unit conversion profile on the entity and a
 * ScaleBaseCoreShortDto here.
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
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Unlike MerchandiseCommon, this class does not implement IMainSubCategoryBaseEntity and
    /// carries no ForeignKey attributes.
    /// </summary>
    public class MerchandiseCommonDto :
        MerchandiseCommonBase
    {
        #region Foreign entities

        /// <summary>
        /// MerchandiseConsent, ProposerConsent, TransactionConsent and ObjectConsent all use
        /// ConsentCommonShortDto, matching by name the four IConsent navigations on the entity.
        /// </summary>
        public ConsentCommonShortDto MerchandiseConsent { get; set; }

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        /// <summary>
        /// Barcode and ScaleBase are nullable here, as they are on the entity, so a DTO built from
        /// merchandise with no barcode or profile can leave them null.
        /// </summary>
        public BarcodeCoreShortDto? Barcode { get; set; }

        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

        public StockConditionCommonShortDto StockCondition { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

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

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }
}
