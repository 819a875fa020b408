/*
 * Declares every stored column of a sale target area. These cover its geographic shape through
 * Npgsql geometric types, role and kind flags, consent and messaging fields, approval state and
 * audit keys. SaleTargetAreaCommon adds navigations over the key columns here. Apart from the
 * database-generated Version and SyncId and the jsonb columns, these are plain values with no
 * validation or cross-field checks in this class.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.SaleManagement;

public abstract class SaleTargetAreaCommonBase : MainSubCategoryBaseEntity, ISaleTargetArea
{
    public bool?                      IsSystemSupply     { get; set; }
    /// <summary>
    /// Constant for the type and distinct from the 10511 returned by ReturnReceiveCommonBase.
    /// </summary>
    public override int               EntityKey         => 10523;

    public long?                      SubcategoryTypeId { get; set; }

    public string?                    Icon              { get; set; }

    public InfographicType            Infographic       { get; set; }
    public bool                       IsMainBranch  { get; set; } = false; // origin point
    /// <summary>
    /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg map to PostgreSQL's built-in planar polygon, point
    /// and lseg types. These hold plain x/y doubles with no coordinate reference system, so the
    /// plane and its units are whatever the writer used.
    /// </summary>
    public NpgsqlPolygon?             ArialPlan2D   { get; set; }
    /// <summary>
    /// No unit is given for this radius. It is stored separately from CenterPoint and ArialPlan2D,
    /// and nothing checks it against them.
    /// </summary>
    public decimal?                   GeoLocalRadius { get; set; }
    public NpgsqlPoint?               CenterPoint   { get; set; }
    /// <summary>
    /// This is a segment, not a number: the distance is the length between its two endpoints. For
    /// example, start (0,0) and end (3,4) give a distance of 5 in the plane's units.
    /// </summary>
    public NpgsqlLSeg?                MaxDistance   { get; set; }
    /// <summary>
    /// Unlike ExtendedData, this is a raw string sent to a jsonb column, so it must already be
    /// valid JSON text or PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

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

    /// <summary>
    /// The role flags are independent nullable bools. A row can claim several roles at once, and
    /// null stays distinct from false.
    /// </summary>
    public bool?                      IsProducer { get; set; }
    public bool?                      IsDistributor { get; set; }
    public bool?                      IsRetailer { get; set; }
    public bool?                      IsCustomer { get; set; }
    public bool?                      IsSystem   { get; set; }
    public bool?                      IsTrader   { get; set; }
    public bool?                      IsSponsor  { get; set; }
    public bool?                      IsPublicBody { get; set; }
    public int                     CurrentState      { get; set; }
    public Guid?                   CurrentStatusId   { get; set; }
    public Guid?                   CurrentCommStatusId { get; set; }
    /// <summary>
    /// The account, goods, service and product flags follow the same rule: none of them excludes
    /// another.
    /// </summary>
    public bool?                   IsAccount { get; set; }
    public bool?                   IsGoods { get; set; }
    public bool?                   IsService { get; set; }
    public bool?                   IsProduct { get; set; }

    /// <summary>
    /// A non-nullable enum, so an unset Certification is stored as the enum's zero value.
    /// </summary>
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
    /// <summary>
    /// These three flags default to false explicitly. Timestamp has no default and stays
    /// DateTime.MinValue until set.
    /// </summary>
    public bool                    IsBroadcast { get; set; } = false;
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
