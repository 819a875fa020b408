/*
 * Declares the abstract base that holds the stored columns of a sponsorship target area. These
 * include keys for its links, Npgsql geometry, jsonb payloads, exchange and routing strings, role
 * flags, state and approval fields, and sync and audit keys. It derives from
 * MainSubCategoryBaseEntity and implements a long list of interfaces. SponsorshipTargetAreaCommon
 * and its DTOs all inherit from it, so a change here alters the entity and every DTO shape
 * together.
 */
using Audit.Core;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using NpgsqlTypes;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Extensions.ML;

namespace FenlaLin.Domain.Entities.SponsorManagement
{


	public abstract class SponsorshipTargetAreaCommonBase : MainSubCategoryBaseEntity, ISponsorshipTargetArea, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ISupplyChainBaseEntity, IProprietorType, ITransactionStatus, IPrimaryDecisionBox, IDataSynchronization, IUserBase, IEmployeeBase
	{

		/// <summary>
		/// Declared before the persistent-properties region. A #region is only an editor marker and
		/// no NotMapped attribute is applied, so its placement does not by itself keep it out of
		/// mapping.
		/// </summary>
		public Nullable<bool> IsSystemSupply { get; set; }

		#region persistent properties (mapped from storage)

		/// <summary>
		/// Returns a fixed constant for every instance, independent of any stored value.
		/// </summary>
		public override int EntityKey => 90606;

		public Nullable<long> SubcategoryTypeId { get; set; }
		public Nullable<Guid> SponseeId { get; set; }
		public Nullable<Guid> NecessityConsentId { get; set; }
		public Nullable<Guid> NecessityId { get; set; }
		public Nullable<bool> IsEssential { get; set; }
		public string ImagePath { get; set; }
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }
		public Nullable<Guid> BucketDetailConsentId { get; set; }
		public Nullable<Guid> BucketDetailAccessKeyId { get; set; }
		/// <summary>
		/// These use Npgsql structs for the PostgreSQL polygon, point and lseg types. Each is
		/// wrapped in Nullable so a row may omit any of them, and GeoLocalRadius beside them is a
		/// plain nullable decimal.
		/// </summary>
		public Nullable<NpgsqlPolygon> ArialPlan2D { get; set; }
		public Nullable<decimal> GeoLocalRadius { get; set; }
		public Nullable<NpgsqlPoint> CenterPoint { get; set; }
		public Nullable<NpgsqlLSeg> MaxDistance { get; set; }

		/// <summary>
		/// Stored as jsonb but typed as string, so the text must be valid JSON for PostgreSQL to
		/// accept it.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string AdministrativeData { get; set; }

		public Nullable<bool> IsTransportHire { get; set; }
		public Nullable<bool> IsTravelService { get; set; }
		public Nullable<bool> IsFreightService { get; set; }
		public Nullable<Guid> PrivacyPolicyId { get; set; }
		public Nullable<Guid> ProposerConsentId { get; set; }
		public Nullable<Guid> ProposerId { get; set; }
		public Nullable<long> ProposerKey { get; set; }
		public Nullable<Guid> TransactionConsentId { get; set; }
		public Nullable<Guid> TransactionId { get; set; }
		public Nullable<long> TransactionKey { get; set; }
		public Nullable<Guid> ObjectConsentId { get; set; }
		public Nullable<Guid> ObjectId { get; set; }
		public Nullable<long> ObjectAffiliationKey { get; set; }

		/// <summary>
		/// Unlike AdministrativeData, this jsonb column is typed as a dictionary, so callers work
		/// with keys and values rather than raw JSON text.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object> ExtendedData { get; set; }

		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }
		/// <summary>
		/// Headers is a single string, so any structure inside it is left to whoever writes and
		/// reads it.
		/// </summary>
		public string Headers { get; set; }
		public string MessageType { get; set; }
		public Nullable<int> Priority { get; set; }
		public string ReplyToQueue { get; set; }
		public Nullable<bool> IsPersisted { get; set; }

		/// <summary>
		/// These timestamps use DataType("timestamptz") rather than the Column(TypeName = ...) form
		/// used for the jsonb columns.
		/// </summary>
		[DataType("timestamptz")]
		public Nullable<DateTime> ExpirationTime { get; set; }
		public Nullable<int> AccountingKey { get; set; }
		public Nullable<Guid> ParentCorrelationId { get; set; }
		public Nullable<Guid> CorrelationId { get; set; }
		public Nullable<Guid> TrackingNumber { get; set; }
		public Nullable<Guid> ActionId { get; set; }
		public Nullable<Guid> EventId { get; set; }
		public Nullable<Guid> ActivityId { get; set; }
		public Nullable<Guid> ContractId { get; set; }
		public Nullable<bool> IsProducer { get; set; }
		public Nullable<bool> IsDistributor { get; set; }
		public Nullable<bool> IsRetailer { get; set; }
		public Nullable<bool> IsCustomer { get; set; }
		public Nullable<bool> IsSystem { get; set; }
		public Nullable<bool> IsTrader { get; set; }
		public Nullable<bool> IsSponsor { get; set; }
		public Nullable<bool> IsPublicBody { get; set; }
		/// <summary>
		/// CurrentState is a non-nullable int, so an unset record holds 0.
		/// </summary>
		public int CurrentState { get; set; }
		public Nullable<Guid> CurrentStatusId { get; set; }
		public Nullable<Guid> CurrentCommStatusId { get; set; }
		public Nullable<bool> IsAccount { get; set; }
		public Nullable<bool> IsGoods { get; set; }
		public Nullable<bool> IsService { get; set; }
		public Nullable<bool> IsProduct { get; set; }
		public Certification Certification { get; set; }
		public Nullable<bool> IsRequisite { get; set; }
		public Nullable<bool> IsApproved { get; set; }

		[DataType("timestamptz")]
		public Nullable<DateTime> ApprovedOn { get; set; }
		public Nullable<Guid> ApprovedByEmployeeId { get; set; }
		public Nullable<Guid> ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Version and SyncId are marked as database-generated identity columns, so their values
		/// come from the database on insert rather than from what the code assigns.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These four flags and Timestamp are non-nullable. An unset record holds false and
		/// DateTime.MinValue rather than null.
		/// </summary>
		public Boolean IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public Boolean IsDownload { get; set; }
		public Boolean IsDeltaServe { get; set; }
		public Nullable<Guid> CreatedByUserId { get; set; }
		public Nullable<Guid> ModifiedByUserId { get; set; }
		public Nullable<Guid> CreatedByEmployeeId { get; set; }
		public Nullable<Guid> CreatedByEmployerId { get; set; }
		public Nullable<Guid> ModifiedByEmployeeId { get; set; }
		public Nullable<Guid> ModifiedByEmployerId { get; set; }

		#endregion persistent properties
	}
}
