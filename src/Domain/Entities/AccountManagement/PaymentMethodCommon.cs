/*
 * Defines the payment method record in two layers. An abstract base holds the scalar columns and
 * foreign-key identifiers, and a concrete entity adds navigation properties tied to those
 * identifiers by [ForeignKey]. The base covers payment-kind flags, icon and infographic, proposer,
 * transaction and object affiliations with their consents, message routing settings, correlation
 * and tracking ids, workflow links, state, approval, synchronization counters and employee and
 * employer audit keys. The DTO, model and short DTO payment method types also derive from this
 * base, so any column added here appears in all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement;

public abstract class PaymentMethodCommonBase : MainSubCategoryBaseEntity, 
    IPaymentMethod, INavigationAccessPath, IObjectAffiliation,
    ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute,
    ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
    ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
    IDataSynchronization, IVersion, IEmployeeBase
{
    /// <summary>
    /// Returns the constant 70033 for every instance, so it cannot tell one row from another.
    /// </summary>
    public override int EntityKey => 70033;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The payment-kind flags are independent nullable booleans. Nothing here requires exactly one
    /// of them to be true, and null is distinct from false.
    /// </summary>
    public bool? IsCash { get; set; }

    public bool? IsProposerCard { get; set; }

    public bool? IsReceiverCard { get; set; }

    public bool? IsBankTransfer { get; set; }

    public bool? IsCheque { get; set; }

    public bool? IsDirectProposer { get; set; }

    public bool? IsMELVOLINGas { get; set; }

    public bool? IsInstalments { get; set; }

    public bool? IsMortgage { get; set; }

    public bool? IsCoupon { get; set; }

    public bool? IsReceiverNote { get; set; }

    public bool? IsOther { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Unlike the flags, Infographic is a non-nullable enum, so a new instance holds the enum's
    /// zero value until it is set.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Each affiliation is stored as a nullable Guid id and a nullable long key, and the two are
    /// set independently.
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL jsonb column. Values are typed as object, so their runtime types
    /// after reading depend on the JSON serializer.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// The message routing settings are plain columns, and Headers is a single string rather than a
    /// dictionary.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Marked with the timestamptz data type, as ApprovedOn is.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// CurrentState is a plain non-nullable int, and unlike CurrentStatusId it has no navigation in
    /// the entity below.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as database-generated identity columns, so the database
    /// assigns them on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Timestamp is non-nullable and has no timestamptz marker, unlike ExpirationTime and
    /// ApprovedOn.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// The audit keys cover employees and employers only and have no user counterparts.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Unlike OverheadDistributionCommon, this entity has no currency, scale or user navigations. Its
/// audit references point only to employees and employers.
/// </summary>
public class PaymentMethodCommon : PaymentMethodCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Each [ForeignKey] string must match its key property's name exactly. SubcategoryTypeId is
    /// declared on the base above.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
