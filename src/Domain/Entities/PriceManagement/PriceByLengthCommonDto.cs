/*
 * Describes a price-by-length record in transfer form. It inherits every scalar column and id from
 * PriceByLengthCommonBase and adds one short DTO per related record, so a caller gets both the ids
 * and a compact view of each referenced row in one object. Every added property is a plain
 * settable reference with no initializer, so each stays null unless the code that builds the DTO
 * fills it.
 */
using System;

using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.PriceManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;


namespace  FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByLengthCommonDto : PriceByLengthCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share a type but are separate properties, so filling one
        /// leaves the other null and each must be set on its own.
        /// </summary>
        public  SubCategoryCoreShortDto  SubcategoryType { get; set; }

        public  SubCategoryCoreShortDto  SubCategory { get; set; }

        public  CatalogueCoreShortDto  Catalogue { get; set; }

        public  MerchandiseCommonShortDto  Merchandise { get; set; }

        public  CurrencyCommonShortDto  Currency { get; set; }

        public  ScaleBaseCoreShortDto  ScaleBase { get; set; }

        public  PriceCommonShortDto  Price { get; set; }

        public  PrivacyPolicyCommonShortDto  PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent slots share one DTO type and differ only by role (proposer,
        /// transaction, object); each is filled independently.
        /// </summary>
        public  ConsentCommonShortDto  ProposerConsent { get; set; }

        public  ConsentCommonShortDto  TransactionConsent { get; set; }

        public  ConsentCommonShortDto  ObjectConsent { get; set; }

        public  ActionCommonShortDto  Action { get; set; }

        public  EventCommonShortDto  Event { get; set; }

        public  ActivityCommonShortDto  Activity { get; set; }

        public  ContractCommonShortDto  Contract { get; set; }

        public  StatusCommonShortDto  CurrentStatus { get; set; }

        public  CommStatusCommonShortDto  CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each carry an employee summary and an employer
        /// summary as separate properties; none is derived from another.
        /// </summary>
        public  EmployeeCommonShortDto  ApprovedByEmployee { get; set; }

        public  EmployerCommonShortDto  ApprovedByEmployer { get; set; }

        public  EmployeeCommonShortDto  CreatedByEmployee { get; set; }

        public  EmployerCommonShortDto  CreatedByEmployer { get; set; }

        public  EmployeeCommonShortDto  ModifiedByEmployee { get; set; }

        public  EmployerCommonShortDto  ModifiedByEmployer { get; set; }
        
    } // end of class PriceByLengthCommonDto
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
