/*
 * Gives the passenger price a transfer shape. It inherits every scalar column from
 * PriceByPassengerCommonBase and, for each navigation that PriceByPassengerCommon exposes,
 * declares a property of the same name typed as a short DTO instead of an entity or interface. The
 * ids stay on the base, so each short DTO sits beside the id it describes. All added properties
 * are null until filled.
 */
using System;

using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.PriceManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;


namespace  FenlaLin.Domain.Entities.PriceManagement
{
    public class PriceByPassengerCommonDto : PriceByPassengerCommonBase
    {
        public  SubCategoryCoreShortDto  SubcategoryType { get; set; }

        public  SubCategoryCoreShortDto  SubCategory { get; set; }

        public  CatalogueCoreShortDto  Catalogue { get; set; }

        public  MerchandiseCommonShortDto  Merchandise { get; set; }

        public  CurrencyCommonShortDto  Currency { get; set; }

        public  ScaleBaseCoreShortDto  ScaleBase { get; set; }

        /// <summary>
        /// Passenger, keyed by PassengerId in the base, is the one link this DTO adds over
        /// PriceByLengthCommonDto; here it is a customer summary.
        /// </summary>
        public  CustomerCommonShortDto  Passenger { get; set; }

        public  PriceCommonShortDto  Price { get; set; }

        public  PrivacyPolicyCommonShortDto  PrivacyPolicy { get; set; }

        public  ConsentCommonShortDto  ProposerConsent { get; set; }

        public  ConsentCommonShortDto  TransactionConsent { get; set; }

        public  ConsentCommonShortDto  ObjectConsent { get; set; }

        public  ActionCommonShortDto  Action { get; set; }

        public  EventCommonShortDto  Event { get; set; }

        public  ActivityCommonShortDto  Activity { get; set; }

        public  ContractCommonShortDto  Contract { get; set; }

        public  StatusCommonShortDto  CurrentStatus { get; set; }

        public  CommStatusCommonShortDto  CurrentCommStatus { get; set; }

        public  EmployeeCommonShortDto  ApprovedByEmployee { get; set; }

        public  EmployerCommonShortDto  ApprovedByEmployer { get; set; }

        public  EmployeeCommonShortDto  CreatedByEmployee { get; set; }

        public  EmployerCommonShortDto  CreatedByEmployer { get; set; }

        public  EmployeeCommonShortDto  ModifiedByEmployee { get; set; }

        public  EmployerCommonShortDto  ModifiedByEmployer { get; set; }
        
    } // end of class PriceByPassengerCommonDto
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
