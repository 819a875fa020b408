/*
 * Defines the transfer shape for volume-based prices. It inherits every field of
 * PriceByVolumeCommonBase and adds one property per related record, each typed as a short DTO. The
 * property names and types match PriceByWeightCommonDto one for one, so both price kinds expose
 * related records the same way. Nothing here fills these properties, so they stay null until a
 * caller assigns them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByVolumeCommonDto: PriceByVolumeCommonBase
    {
		
        /// <summary>
        /// SubcategoryType and SubCategory share the SubCategoryCoreShortDto type, so they can only
        /// be told apart by property name.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        public MerchandiseCommonShortDto Merchandise { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PriceCommonShortDto Price { get; set; }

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
		
		
        /// <summary>
        /// The approval, creation and modification steps each split the actor into an employee and
        /// an employer reference, and either one may be null on its own.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }


        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }



    }



}
