/*
 * Declares the fields shared by food recipe direction types for Entity Framework Core over
 * PostgreSQL: plain key values, scheduling, location, messaging and audit data. Column types are
 * set by attributes and Npgsql geometric types. The class is abstract, so only derived classes are
 * created, and none of its keys has a navigation here. Nothing in the class checks one field
 * against another or derives one from another, and defaults come only from property initializers.
 */
#nullable enable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProductionManagement;
public abstract class FoodRecipeDirectionCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, IFoodRecipeDirection
{
    /// <summary>
    /// NotMapped keeps this constant out of the table; the expression body returns the same number
    /// for every instance.
    /// </summary>
    [NotMapped]
    public override int EntityKey => 20111;

    public long? SubcategoryTypeId { get; set; }
    public Guid? FoodIngredientId { get; set; }
    /// <summary>
    /// Non-nullable but initialized with null!, so it is null until set, and the compiler will not
    /// warn when it is read first.
    /// </summary>
    public string Heading { get; set; } = null!;
    public int? HeadingLingoKey { get; set; }
    public int StepNumber { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? PreparationTime { get; set; }
    public Guid? BarcodeId { get; set; }
    public Guid? ScaleUnitId { get; set; }
    public Guid? UnitId { get; set; }
    public Guid? BaseUnitId { get; set; }
    /// <summary>
    /// numeric(18,6) stores 18 digits with 6 after the point, so the largest value is
    /// 999999999999.999999. Range rejects negatives but lets null pass.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }
    public bool? IsDirectConsumable { get; set; }
    public bool? IsPercentage { get; set; }
    public long? LinkInId { get; set; }
    /// <summary>
    /// IsPredecessor and IsSuccessor are independent flags; nothing here ties them to LinkInId or
    /// LinkOutId or keeps both from being true.
    /// </summary>
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public long? LinkOutId { get; set; }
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
    /// jsonb makes PostgreSQL parse the string, so a Route that is not valid JSON fails on save.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// These map to PostgreSQL point; Distance is an lseg, a segment between two points, not a
    /// number.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; } = false;
    /// <summary>
    /// StartUtc and EndUtc are set independently of StartDateTime, EndDateTime and TimeZoneId;
    /// nothing here converts between them.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; } = null;
    public DateTimeOffset? EndUtc { get; set; } = null;
    /// <summary>
    /// Stored as a jsonb object; values are typed as object, so readers must check each value's
    /// runtime type.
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
    /// Identity tells EF Core that the database supplies Version and SyncId on insert; EF Core
    /// reads them back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    public Guid? ScaleBaseId { get; set; }
    /// <summary>
    /// Same numeric(18,6) type and non-negative range as DefaultUnitValue, but non-nullable, and
    /// new instances start at 1 instead of decimal's default 0.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0d, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = 1;
}
