/*
 * Adds navigation properties to the passenger price record, on top of the scalar ids held by
 * PriceByPassengerCommonBase. Each navigation carries a [ForeignKey] attribute naming the id
 * property that stores its reference. For EF Core, the id and the navigation therefore describe
 * one relationship: the id column is what is persisted, and the navigation is the related object
 * reached through it. Most navigations are typed by interfaces, while the two subcategory links
 * use SubCategoryCore. No member holds logic; the class only ties ids to related objects.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;


namespace  FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Implements both the non-generic and the generic IMainSubCategoryBaseEntity, the latter with
    /// SubCategoryCore and Guid as type arguments, so code written against either interface can
    /// reach this record.
    /// </summary>
    public class PriceByPassengerCommon : PriceByPassengerCommonBase,
        IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        // ────────────────────────────────────────────────────────────────────
        //  IMainSubCategoryBaseEntity
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("SubcategoryTypeId")] public  SubCategoryCore  SubcategoryType { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMainSubCategoryBaseEntity - SubCategory (for generic handlers)
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("SubcategoryId")] public  SubCategoryCore  SubCategory { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMerchandiseCatalog
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("CatalogueId")] public  ICatalogue  Catalogue { get; set; }

        /// <summary>
        /// MerchandiseId and CatalogueId are separate nullable ids, so a row may name merchandise
        /// without a catalogue or the reverse; nothing here checks that the two agree.
        /// </summary>
        [ForeignKey("MerchandiseId")] public  IMerchandise  Merchandise { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMonetaryAmount
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("CurrencyId")] public  ICurrency  Currency { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ILinearUnitMeasure → IOneDimension → IUnitConversionProfile → IScaleProfile
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("ScaleBaseId")] public  IUnitConversionProfile  ScaleBase { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IPriceByPassenger
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("PassengerId")] public  ICustomer  Passenger { get; set; }

        /// <summary>
        /// Links the row to its ancestor price through PriceId, as Passenger above links through
        /// PassengerId. Both ids are nullable, so either navigation is null whenever its id is.
        /// </summary>
        [ForeignKey("PriceId")] public  IPrice  Price { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IBusinessPolicyBox - Privacy and Consents (Simplified)
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("PrivacyPolicyId")] public  IPrivacyPolicy  PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type and are told apart only by their
        /// foreign key names (ProposerConsentId, TransactionConsentId, ObjectConsentId). Changing a
        /// name in an attribute binds the navigation to another role's column.
        /// </summary>
        [ForeignKey("ProposerConsentId")] public  IConsent  ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")] public  IConsent  TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")] public  IConsent  ObjectConsent { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  Workflow State — Principio de Soberanía del Estado
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("ActionId")] public  IAction  Action { get; set; }

        [ForeignKey("EventId")] public  IEvent  Event { get; set; }

        [ForeignKey("ActivityId")] public  IActivity  Activity { get; set; }

        /// <summary>
        /// Action, Event, Activity and Contract each resolve their own nullable Guid id; the
        /// integer CurrentState in the base is not tied to any of them by this code.
        /// </summary>
        [ForeignKey("ContractId")] public  IContract  Contract { get; set; }

        // CurrentState (int) already defined in entity
        // ────────────────────────────────────────────────────────────────────
        //  Current Status Navigation
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("CurrentStatusId")] public  IStatus  CurrentStatus { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are independent links, so the record can carry a
        /// flow status and a communication status at the same time.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")] public  ICommStatus  CurrentCommStatus { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  Soberanía de Aprobación
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("ApprovedByEmployeeId")] public  IEmployee  ApprovedByEmployee { get; set; }

        /// <summary>
        /// Approval is recorded through both an employee and an employer link. IsApproved and
        /// ApprovedOn in the base are plain values and are not set when these navigations are
        /// assigned.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")] public  IEmployer  ApprovedByEmployer { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMasterDataAudit
        // ────────────────────────────────────────────────────────────────────
        [ForeignKey("CreatedByEmployeeId")] public  IEmployee  CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")] public  IEmployer  CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")] public  IEmployee  ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")] public  IEmployer  ModifiedByEmployer { get; set; }

    } // end of class PriceByPassengerCommon
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
