/*
 * Gives the international hub record its EF Core relationships: each navigation property sits on
 * top of a key column, and its ForeignKey attribute names that column so EF Core pairs the two
 * explicitly instead of inferring the key by convention. Related data is reached through these
 * navigations, while the DTO classes for the same record replace them with short DTOs of the same
 * names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Entity variant that puts navigation properties over the shared hub columns. Each ForeignKey
    /// string names a key property on InternationalHubCommonBase, so renaming that key means updating
    /// the string here as well.
    /// </summary>
    public class InternationalHubCommon : InternationalHubCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore; with two relationships to
        /// one entity type, the ForeignKey names are what keep SubcategoryTypeId and SubcategoryId
        /// from being matched to the wrong navigation.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = default!;

        /// <summary>
        /// SubcategoryId is not declared in InternationalHubCommonBase; it comes from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; } = default!;
        
        [ForeignKey("FreightRouteId")]
        public IFreightRoute FreightRoute { get; set; } = default!;

        [ForeignKey("TransportId")]
        public ITransport Transport { get; set; } = default!;

        /// <summary>
        /// Six navigations here share the IConsent type (courier, dispatcher, receiver, proposer,
        /// transaction, object), so each relies on its own ForeignKey string to find its column;
        /// copying one and not changing the string would bind two navigations to one key.
        /// </summary>
        [ForeignKey("CourierConsentId")]
        public IConsent CourierConsent { get; set; } = default!;
        
        [ForeignKey("DispatcherConsentId")]
        public IConsent DispatcherConsent { get; set; } = default!;
        
        /// <summary>
        /// The ? only marks the reference as nullable for the compiler; `= default!` starts every
        /// navigation in this class at null, the non-nullable ones included, so any navigation that
        /// was not loaded or set reads as null whatever its declared type.
        /// </summary>
        [ForeignKey("PickupAddressId")]
        public IAddress? PickupAddress { get; set; } = default!;

        [ForeignKey("ReceiverConsentId")]
        public IConsent ReceiverConsent { get; set; } = default!;

        [ForeignKey("DeliveryAddressId")]
        public IAddress? DeliveryAddress { get; set; } = default!;

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; } = default!;

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = default!;

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = default!;

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; } = default!;

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; } = default!;

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; } = default!;

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; } = default!;

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; } = default!;

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; } = default!;

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; } = default!;

        /// <summary>
        /// Approval, creation and modification each link an employee and an employer through
        /// separate key columns, and creation and modification also link a user, so one record can
        /// name up to three people per action.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = default!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = default!;

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } = default!;

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; } = default!;

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = default!;

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = default!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = default!;

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = default!;
    }
}
