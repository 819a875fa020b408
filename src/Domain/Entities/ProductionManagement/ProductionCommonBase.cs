/*
 * Abstract base that holds every stored column of a production record for the classes derived from
 * it. Unlike ProductFeatureCommonBase it gives many fields initial values. A freshly constructed
 * instance already has a quantity of 1, a range from 1 to 1, stack priority 0, the default
 * infographic, and all its approval and sync flags set to false. It also uses PostgreSQL-specific
 * column types: tsvector keyword fields and a jsonb dictionary. EntityKey returns a fixed number
 * of its own, and the message, correlation, state, approval and audit fields follow the same
 * layout as the product-feature base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Contracts;
using NetTopologySuite.Geometries;
using Pgvector;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using OpenAI.Files;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public abstract class ProductionCommonBase : MainSubCategoryBaseEntity, IProduction
{
    /// <summary>
    /// ProductionConsentId sits apart from the other consent keys and has no initializer, so it
    /// stays null until set.
    /// </summary>
    public Guid? ProductionConsentId { get; set; }

    public override int EntityKey
    {
        get { return 20104; }
    }

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// ProductionNo is database-generated on insert, like Version and SyncId below, and EF Core
    /// reads it back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ProductionNo { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? ConditionId { get; set; }
    
    /// <summary>
    /// NpgsqlTsVector maps to PostgreSQL's text-search vector, so the keywords are held in
    /// searchable lexeme form rather than as plain text.
    /// </summary>
    public NpgsqlTsVector? MetaKeywords { get; set; }

    public NpgsqlTsVector? NormalizedKeywords { get; set; }

    public int? MetaKeywordsLingoKey { get; set; } = null;

    /// <summary>
    /// UnitQuantity, RangeFrom and RangeTo all start at 1. With RangeFrom equal to RangeTo, a new
    /// record describes the single value 1, and nothing in this class keeps RangeFrom at or below
    /// RangeTo.
    /// </summary>
    public int UnitQuantity { get; set; } = 1;

    public decimal RangeFrom { get; set; } = 1;

    public decimal RangeTo { get; set; } = 1;

    /// <summary>
    /// StackLimit stays null until a limit is set, while StackPriority starts at 0.
    /// </summary>
    public int? StackLimit { get; set; } = null;

    public int StackPriority { get; set; } = 0;

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; } = InfographicType.Default;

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

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// IsPersisted starts as false, not null, though its type allows null.
    /// </summary>
    public bool? IsPersisted { get; set; } = false;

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
    /// CurrentState is a plain int with no initializer, so it is 0 until set and independent of
    /// CurrentStatusId.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// IsApproved starts as false, while ApprovedOn and the approver ids stay null until filled.
    /// </summary>
    public bool? IsApproved { get; set; } = false;

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Timestamp has no initializer and no timestamptz marker, so an unset value is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    
    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = false;

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// ScaleBaseId is the last key column and has no navigation property in this class.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
