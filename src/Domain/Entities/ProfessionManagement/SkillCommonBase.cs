/*
 * Holds the scalar columns that every skill shape inherits: descriptive fields, nullable Guid keys
 * for affiliation, state and approval links, message-routing fields, correlation ids and two
 * database-generated counters. Each navigation in the skill entity is bound by name to one of
 * these Id properties. Their nullable types therefore decide which relations are optional. The
 * class is abstract and partial, so it is never instantiated directly, and its other part sets the
 * entity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ProfessionManagement;

#region SkillCommon

public abstract partial class SkillCommonBase : MainSubCategoryBaseEntity, ISkill
{
    /// <summary>
    /// Key for the SubcategoryType navigation; it is long, not the Guid used by the other link
    /// keys, and null means no type is set.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    #region General

    public int SkillCode { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    #endregion

    #region Affiliations

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Each affiliation has three optional parts: the consent row key, a Guid for the affiliated
    /// party and a separate long key.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    #endregion

    #region FlexData

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so entries of any shape fit without schema changes.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public System.Collections.Generic.Dictionary<string, object>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Tagged with the custom data type name timestamptz as property metadata; this is not the
    /// Column TypeName form used on ExtendedData.
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    #endregion

    #region Accounting
    public int? AccountingKey { get; set; }
    #endregion

    #region Tracking / Correlations

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    #endregion

    #region Version

    /// <summary>
    /// The database assigns this value on insert, and EF Core reads it back after saving, so a
    /// value set in code before the insert is not written.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #endregion

    #region DataSynchronization

    /// <summary>
    /// Generated the same way as Version, so a new row's value is known only after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    #endregion

    #region MassTransit

    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion

    #region State

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Plain int with no navigation, kept apart from the two status keys below.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region IApprobationBase

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Nullable, so null can stand apart from an explicit false.
    /// </summary>
    public bool? IsApproved { get; set; }

    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Users & VendorUsers


    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
#endregion
