/*
 * Holds every scalar and key column of a lead. LeadCommon, LeadCommonDto, LeadCommonModel and
 * LeadCommonShortDto all derive from it, so they carry the same fields. Many values are nullable,
 * and several use PostgreSQL-specific types: Npgsql geometric types and jsonb columns. The
 * database generates three integer columns when a row is inserted.
 */
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using NpgsqlTypes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.LeadManagement;

public abstract class LeadCommonBase: MainSubCategoryBaseEntity, ILead
{
	/// <summary>
	/// Returns the same constant for every lead instance; it never varies from row to row.
	/// </summary>
	public override int EntityKey => 10002;
	public long? SubcategoryTypeId { get; set; }
	/// <summary>
	/// The database assigns this when the row is inserted, so a value set in code before saving is
	/// not written. Read it only after the insert has completed.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int LeadNo { get; set; }
	public Guid? AdvisorId { get; set; }
	public Guid? WinningQuotationId { get; set; }
	public Guid? CurrencyId { get; set; }
	public Guid? PaymentMethodId { get; set; }
	public Guid? WizardConsentId { get; set; }
	public Guid? WizardId { get; set; }
	/// <summary>
	/// These nullable flags have three states, and null means not yet decided. The plain bool
	/// properties further down, such as IsAllDayEvent, default to false instead.
	/// </summary>
	public bool? IsQualified { get; set; }
	public bool? IsOpenQuotation { get; set; }
	public bool? IsBidding { get; set; }
	[DataType("timestamptz")]
	public DateTime? BiddingLastDate { get; set; }
	public Guid? ServiceHourId { get; set; }
	public Guid? ClientConsentId { get; set; }
	public Guid? ClientId { get; set; }
	public string Icon { get; set; }
	public InfographicType Infographic { get; set; }
	/// <summary>
	/// These map to PostgreSQL's native polygon, point and line-segment types. MaxDistance and
	/// Distance are segments with two endpoints, not lengths: a segment from (0,0) to (3,4) has
	/// length 5 only once that length is computed.
	/// </summary>
	public NpgsqlPolygon? ArialPlan2D { get; set; }
	public decimal? GeoLocalRadius { get; set; }
	public NpgsqlPoint? CenterPoint { get; set; }
	public NpgsqlLSeg? MaxDistance { get; set; }
	/// <summary>
	/// This is a jsonb column, so the string must be valid JSON text or PostgreSQL rejects the
	/// write.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string AdministrativeData { get; set; }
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
	public string Route { get; set; }
	public NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlPoint? EndLocation { get; set; }
	public NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }
	[DataType("timestamptz")]
	public DateTimeOffset? StartDateTime { get; set; }
	[DataType("timestamptz")]
	public DateTimeOffset? EndDateTime { get; set; }
	public TimeSpan? TimeDuration { get; set; }
	public int? NumberOfSlots { get; set; }
	public int? NumberOfShifts { get; set; }
	public string TimeZoneId { get; set; }
	public bool IsAllDayEvent { get; set; }
	public DateTimeOffset? StartUtc { get; set; }
	public DateTimeOffset? EndUtc { get; set; }
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object> ExtendedData { get; set; }
	public string ExchangeName { get; set; }
	public string RoutingKey { get; set; }
	public string Headers { get; set; }
	public string MessageType { get; set; }
	public int? Priority { get; set; }
	public string ReplyToQueue { get; set; }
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
	/// Version and SyncId are also generated by the database on insert, so, as with LeadNo, values
	/// set in code are not persisted.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
	/// <summary>
	/// This is non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null.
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
