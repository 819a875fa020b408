/*
 * Holds every stored column of a product feature and serves as the shared base for its entity,
 * DTO, model and short DTO, so a field added here appears in all four. It overrides EntityKey with
 * a fixed number and implements IProductFeature. The fields group into display text with paired
 * keys, consent and party references, message-routing metadata, correlation and tracking ids,
 * state and approval, sync flags, and creator and modifier ids. Most fields are nullable. The
 * non-nullable ones (Infographic, CurrentState, Certification, the plain bools and Timestamp) take
 * their type defaults when unset, because this class assigns no initial values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public abstract class ProductFeatureCommonBase : MainSubCategoryBaseEntity, IProductFeature
{
    /// <summary>
    /// Returns the same constant for every instance and every subclass. ProductionCommonBase
    /// returns a different constant, so code reading EntityKey gets distinct values for the two
    /// families.
    /// </summary>
    public override int EntityKey
    {
        get { return 20119; }
    }

    public long? SubcategoryTypeId { get; set; }

    public Guid? FeatureLinkingId { get; set; }

    public string? Heading { get; set; }

    public int? HeadingLingoKey { get; set; }

    public string? Description { get; set; }

    public int? DescriptionLingoKey { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored in a PostgreSQL jsonb column, so the dictionary is serialized as one JSON object per
    /// row.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// timestamptz is PostgreSQL's timestamp-with-time-zone type. The same marker is used on
    /// ApprovedOn but not on Timestamp.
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

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as database-generated identity values, so EF Core expects the
    /// database to supply them on insert and reads them back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Timestamp is non-nullable and has no initializer, so an unset value holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}
