/*
 * Holds the shared persisted fields of a sponsorship record as an abstract base that concrete
 * entities derive from, extending MainSubCategoryBaseEntity and implementing ISponsorship. The
 * fields fall into groups: links to the coordinator, sponsee, necessity, proposer, transaction and
 * object, most with their own consent id; PostgreSQL geometry and jsonb columns for location and
 * free-form data; message routing details; workflow state and approval; and sync and audit
 * markers. It contains no logic, so values are set by callers or, for the identity columns, by the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SponsorManagement;

public abstract class SponsorshipCommonBase : MainSubCategoryBaseEntity, ISponsorship {
   /// <summary>
   /// Fixed per-type key returned by every instance; derived classes inherit it unless they
   /// override it again.
   /// </summary>
   public override int EntityKey { get { return 90601; } }
   public long? SubcategoryTypeId { get; set; }
   /// <summary>
   /// Marked as a database-generated identity, so the database assigns the value on insert rather
   /// than the code that sets it; the same holds for Version and SyncId below.
   /// </summary>
   [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
   public int SponsorshipNo { get; set; }
   public Guid? CoordinatorId { get; set; }
   public Guid? SponseeId { get; set; }
   public Guid? NecessityConsentId { get; set; }
   public Guid? NecessityId { get; set; }
   public bool? IsEssential { get; set; }
   public Guid? CurrencyId { get; set; }
   public bool? IsAmount { get; set; }
   public int MaxAttendees { get; set; }
   public int MinAttendees { get; set; }
   public string Icon { get; set; }
   public InfographicType Infographic { get; set; }
   public Guid? BucketDetailConsentId { get; set; }
   public Guid? BucketDetailAccessKeyId { get; set; }
   /// <summary>
   /// Npgsql geometric types map to PostgreSQL polygon, point and line segment columns; each is
   /// nullable, so a sponsorship can lack location data.
   /// </summary>
   public NpgsqlPolygon?  ArialPlan2D { get; set; }
   public decimal? GeoLocalRadius { get; set; }
   public NpgsqlPoint?  CenterPoint { get; set; }
   public NpgsqlLSeg?  MaxDistance { get; set; }
   [Column(TypeName = "jsonb")]
   public string AdministrativeData { get; set; }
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
   /// Stored as jsonb like AdministrativeData, but exposed as a dictionary of arbitrary values
   /// instead of a raw string.
   /// </summary>
   [Column(TypeName = "jsonb")]
   public Dictionary<string, object>? ExtendedData { get; set; }
   public string ExchangeName { get; set; }
   public string RoutingKey { get; set; }
   public string Headers { get; set; }
   public string MessageType { get; set; }
   public int? Priority { get; set; }
   public string ReplyToQueue { get; set; }
   public bool? IsPersisted { get; set; }
   /// <summary>
   /// Tagged with the data type name timestamptz, PostgreSQL's time-zone-aware timestamp; Timestamp
   /// further down carries no such tag and is not nullable.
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

   /// <summary>
   /// Protected, so only derived classes can call it.
   /// </summary>
   protected SponsorshipCommonBase() {
   }
}
