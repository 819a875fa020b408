/*
 * Maps the national hub record to its related records for EF Core: NationalHubCommonBase holds the
 * key columns and this class adds one navigation per key, tying each pair together with a
 * ForeignKey attribute that names the base property. The navigations mirror those on
 * InternationalHubCommon one for one, and NationalHubCommonDto repeats their names with short DTO
 * types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.FreightManagement;

public class NationalHubCommon : NationalHubCommonBase,
    IMainSubCategoryBaseEntity
{

    [ForeignKey("SubcategoryTypeId")]
    public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = default!;

    [ForeignKey("SubcategoryId")]
    public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; } = default!;
    
    /// <summary>
    /// FreightRouteId and TransportId are Guid? in the base, so a hub may have no route or
    /// transport even though these navigations are declared non-nullable; in that case they stay
    /// null.
    /// </summary>
    [ForeignKey("FreightRouteId")]
    public IFreightRoute FreightRoute { get; set; } = default!;

    [ForeignKey("TransportId")]
    public ITransport Transport { get; set; } = default!;

    /// <summary>
    /// CourierConsent links through CourierConsentId; the base also has a separate CourierId with
    /// no navigation here, so the courier itself is reachable only by its raw key, and the same
    /// holds for DispatcherId, ReceiverId and ProposerId.
    /// </summary>
    [ForeignKey("CourierConsentId")]
    public IConsent CourierConsent { get; set; } = default!;
    
    [ForeignKey("DispatcherConsentId")]
    public IConsent DispatcherConsent { get; set; } = default!;
    
    /// <summary>
    /// PickupAddressId is a non-nullable Guid in the base, so every row carries a pickup address
    /// key even though this navigation is marked nullable; the same holds for DeliveryAddress
    /// below.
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

    /// <summary>
    /// CurrentStatus is looked up through CurrentStatusId, which is separate from the integer
    /// CurrentState column in the base; nothing here ties the two together.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; } = default!;

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; } = default!;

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
