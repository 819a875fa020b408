/*
 * Declares every stored column of a return-receive record, shared by the ReturnReceiveCommon
 * entity and its DTO classes so both carry the same scalar shape. Related records appear here only
 * as key values; the matching navigations live on ReturnReceiveCommon. The Identity columns are
 * filled by the database, one column is jsonb and two carry a timestamptz DataType. The rest are
 * plain values with no validation in this class.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SaleManagement;

public abstract class ReturnReceiveCommonBase : MainSubCategoryBaseEntity, IReturnReceive
{
    /// <summary>
    /// Fixed for the type: every instance returns 10511, distinct from the 10523 used by
    /// SaleTargetAreaCommonBase.
    /// </summary>
    public override int               EntityKey         => 10511;

    public long?                      SubcategoryTypeId { get; set; }

    /// <summary>
    /// Marked as database-generated on insert, like Version and SyncId below, so code should read
    /// it back after saving rather than compute it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int                        ReturnReceiveNo        { get; set; }
    public string?                    ExternalReference      { get; set; }
    public int                        FiscalYear             { get; set; }
    public Guid?                      InvoiceId              { get; set; }
    public Guid?                      TangibleArticleConditionId { get; set; }
    /// <summary>
    /// Both quantities are plain ints with no range check. Zero, negative values, or a return count
    /// above the received count are all stored as given.
    /// </summary>
    public int                        SOReceivedQuantity     { get; set; }
    public int                        SOReturnQuantity       { get; set; }
    public string?                    Icon              { get; set; }
    public InfographicType            Infographic       { get; set; }

    /// <summary>
    /// The proposer, the transaction and the object each get a consent key, a Guid identifier and a
    /// long key. Only the consent keys back navigations on ReturnReceiveCommon.
    /// </summary>
    public Guid?                   PrivacyPolicyId   { get; set; }
    public Guid?                   ProposerConsentId { get; set; }
    public Guid?                   ProposerId        { get; set; }
    public long?                   ProposerKey       { get; set; }
    public Guid?                   TransactionConsentId { get; set; }
    public Guid?                   TransactionId       { get; set; }
    public long?                   TransactionKey      { get; set; }
    public Guid?                   ObjectConsentId   { get; set; }
    public Guid?                   ObjectId          { get; set; }
    public long?                   ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Stored in one PostgreSQL jsonb column, so keys can vary per row with no schema change, and
    /// nothing checks their names or value types.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string?                 ExchangeName { get; set; }
    public string?                 RoutingKey { get; set; }

    public string?                 Headers { get; set; }

    public string?                 MessageType { get; set; }
    public int?                    Priority { get; set; }

    public string?                 ReplyToQueue { get; set; }
    public bool?                   IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime?               ExpirationTime { get; set; }
    public int?                    AccountingKey { get; set; }
    public Guid?                   ParentCorrelationId { get; set; }
    public Guid?                   CorrelationId { get; set; }
    public Guid?                   TrackingNumber { get; set; }
    public Guid?                   ActionId { get; set; }
    public Guid?                   EventId { get; set; }
    public Guid?                   ActivityId { get; set; }
    public Guid?                   ContractId { get; set; }

    public int                     CurrentState      { get; set; }
    public Guid?                   CurrentStatusId   { get; set; }
    public Guid?                   CurrentCommStatusId { get; set; }

    /// <summary>
    /// Year is non-nullable and defaults to 0, while the finer calendar parts are nullable. Nothing
    /// ties Year to FiscalYear or checks that the parts form a real date.
    /// </summary>
    public int                     Year       { get; set; }
    public int?                    DayOfYear     { get; set; }
    public int?                    WeekOfYear    { get; set; }
    public int?                    DayOfMonth    { get;set; }
    public int?                    HourOfDay     { get; set; }
    public int?                    MinOfHour     { get; set; }
    public bool?                   IsUnavailable { get; set; }

    /// <summary>
    /// Interval with Frequency, and CronExpression, can describe the same schedule in two ways.
    /// This class stores both without checking that they agree.
    /// </summary>
    public int?                    Interval { get; set; }
    public int?                    Occurrence { get; set; }
    public SchedulingFrequency?    Frequency { get; set; }
    public string?                 CronExpression { get; set; }
    public Month?                  MonthOfYear { get; set; }
    public DayOfWeek?              DayOfWeek { get; set; }
    public Certification           Certification { get; set; }

    public bool?                   IsRequisite { get; set; }
    public bool?                   IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime?               ApprovedOn { get; set; }
    public Guid?                   ApprovedByEmployeeId { get; set; }
    public Guid?                   ApprovedByEmployerId { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int                     Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int                     SyncId { get; set; }
    public bool                    IsBroadcast { get; set; } = false;
    /// <summary>
    /// Non-nullable, so an unset Timestamp is stored as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime                Timestamp { get; set; }
    public bool                    IsDownload { get; set; } = false;
    public bool                    IsDeltaServe { get; set; } = false;

    public Guid?                   CreatedByUserId { get; set; }
    public Guid?                   ModifiedByUserId { get; set; }
    public Guid?                   CreatedByEmployeeId { get; set; }
    public Guid?                   CreatedByEmployerId { get; set; }
    public Guid?                   ModifiedByEmployeeId { get; set; }
    public Guid?                   ModifiedByEmployerId { get; set; }
}
