/*
 * Holds the stored columns of a GeoName: foreign-key ids, place descriptors, JSON payloads,
 * message routing values, workflow state, approval fields, sync flags and audit ids. The entity,
 * both DTOs and the model all derive from it, so a field added here appears in each of them. All
 * four types also report the same EntityKey.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using System.Text.Json;
using FenlaLin.Domain.Contracts;


namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public abstract class GeoNameCommonBase : MainSubCategoryBaseEntity, IGeoName
    {
        /// <summary>
        /// The key is a constant rather than a per-row value, and none of the derived GeoName types
        /// override it.
        /// </summary>
        public override int EntityKey
        { get { return 60703; } }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Continent and country are optional Guid links, so a GeoName can be saved without either
        /// of them.
        /// </summary>
        public Guid? ContinentId { get; set; }
        public Guid? CountryId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? UTCTimeOffsets { get; set; }

        public Guid? ParentGeoNameId { get; set; }

        public string GeoNameCode { get; set; }
        public string MetroCode { get; set; }
        public bool? IsCapital { get; set; }
        public bool? IsEuropeanUnion { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is a struct, made nullable here so a row can hold no polygon at all.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// This is raw JSON text in a jsonb column. PostgreSQL parses it on write, so a string that
        /// is not valid JSON makes the insert or update fail.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer, transaction and object each come as a consent id, an id and a numeric key;
        /// only the consent id has a navigation on GeoNameCommon.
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

        /// <summary>
        /// Open-ended key/value data is stored as jsonb, with string keys and values typed as
        /// object.
        /// </summary>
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
        /// <summary>
        /// It is non-nullable, so a new instance starts at 0, unlike the optional status ids beside
        /// it.
        /// </summary>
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
        /// Version and SyncId are marked as identity, so the database assigns them when a row is
        /// added and EF Core reads them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime, so when unset it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// All audit ids are optional, and each is the column behind the matching CreatedBy or
        /// ModifiedBy navigation on GeoNameCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
