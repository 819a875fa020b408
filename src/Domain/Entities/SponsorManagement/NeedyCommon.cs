/*
 * Defines the needy record as an abstract base of scalar columns and one persisted entity built on
 * it. NeedyCommonBase follows the coordinator base's column layout. In place of the coordinator's
 * currency, user, amount and goods or service flags, it has sponsee, necessity and
 * transport-related columns, and it returns its own fixed EntityKey. NeedyCommon adds navigation
 * properties for most of the ids, each tied to its column by a ForeignKey attribute that names the
 * id property, so joins run on the inherited ids.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
using NpgsqlTypes;
using AutoMapper;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.SponsorManagement;

public abstract class NeedyCommonBase : MainSubCategoryBaseEntity, INeedy
{
    /// <summary>
    /// Getter-only constant that differs from the coordinator's 90605, so the inherited key
    /// separates needy rows from coordinator rows.
    /// </summary>
    public override int EntityKey { get => 90603; }
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Database-generated identity, so each inserted row gets its number from the database,
    /// independent of the Guid ids, and EF Core reads it back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SponseeNo { get; set; }
    public Guid? SponseeConsentId { get; set; }
    public Guid? NecessityConsentId { get; set; }
    /// <summary>
    /// SponseeId and NecessityId have no navigation on NeedyCommon, unlike their consent ids, so
    /// they are stored and compared as plain values.
    /// </summary>
    public Guid? SponseeId { get; set; }
    public Guid? NecessityId { get; set; }
    /// <summary>
    /// Nullable, so null is a third state distinct from false; read it with == true.
    /// </summary>
    public bool? IsEssential { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = default!;
    public Guid? BucketDetailConsentId { get; set; }
    public Guid? BucketDetailAccessKeyId { get; set; }
    /// <summary>
    /// Npgsql maps these to PostgreSQL's native polygon, point and lseg types.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    /// <summary>
    /// jsonb column: the string must be valid JSON text, or PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    /// <summary>
    /// Three independent nullable flags; nothing here keeps them mutually exclusive, so any
    /// combination, including all null, can be stored.
    /// </summary>
    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }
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
    /// Serialized into a jsonb object on save, so each value must be JSON-serializable.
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
    public Certification Certification { get; set; } = default!;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Generated by the database on insert, as is SyncId.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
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

public class NeedyCommon : NeedyCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore through different keys;
    /// SubcategoryTypeId is a long, so the key it references must be a long as well.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; } = default!;
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; } = default!;
    /// <summary>
    /// One of six IConsent navigations, each keyed by its own id, so one record can reference six
    /// different consents or one consent several times.
    /// </summary>
    [ForeignKey("SponseeConsentId")]
    public IConsent SponseeConsent { get; set; } = default!;
    [ForeignKey("NecessityConsentId")]
    public IConsent NecessityConsent { get; set; } = default!;
    [ForeignKey("BucketDetailConsentId")]
    public IConsent BucketDetailConsent { get; set; } = default!;
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; } = default!;
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; } = default!;
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; } = default!;
    [ForeignKey("ActionId")]
    public IAction Action { get; set; } = default!;
    [ForeignKey("EventId")]
    public IEvent Event { get; set; } = default!;
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; } = default!;
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; } = default!;
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; } = default!;
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; } = default!;
    /// <summary>
    /// Approval and audit navigations reuse IEmployee, IEmployer and IUser and differ only by their
    /// ForeignKey strings, so an id renamed in NeedyCommonBase must be renamed here by hand.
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
