/*
 * Abstract column set for a geo-location record, built on the same pattern and interface list as
 * GeoLocalCommonBase but reporting the GeoLocation entity key. It keeps the shared consent,
 * routing, correlation, state, approval, sync and audit fields. It adds GeoNameId and UPRNId, a
 * time offset, postcode and built-asset links with three built-asset flags, and a centre point
 * with an optional radius. It has no emergency, SOS, polygon or administrative-data fields, and as
 * in the geo-local base, EntityKey is the only member with logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public abstract class GeoLocationCommonBase : MainSubCategoryBaseEntity, 
        IGeoLocation, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute,
        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase,
        IDataSynchronization
    {
        /// <summary>
        /// Every subclass reports the GeoLocation member of EntityKeyReference cast to int.
        /// </summary>
        public override int EntityKey => (int)EntityKeyReference.GeoLocation;

        public long? SubcategoryTypeId { get; set; }
        public Guid? ContinentId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SubdivisionId { get; set; }
        public Guid? GeoNameId { get; set; }
        public Guid? UPRNId { get; set; }
        /// <summary>
        /// Holds one DateTimeOffset, which carries its own offset alongside the instant, not a list
        /// of offsets.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        /// <summary>
        /// Parent link to another geo-location; null for a top-level record.
        /// </summary>
        public Guid? ParentGeoLocationId { get; set; }
        public string? MetroCode { get; set; }
        public NpgsqlPoint? GeoPoint { get; set; }
        /// <summary>
        /// Nullable, so an unset radius is null rather than 0, unlike GeoLocalAreaRadius.
        /// </summary>
        public int? GeoPointRadius { get; set; }
        public bool? IsCapital { get; set; }
        public bool? IsEuropeanUnion { get; set; }
        /// <summary>
        /// Postcode and built asset each pair a consent id with a target id, without the long key
        /// that the affiliation groups carry.
        /// </summary>
        public Guid? PostcodeConsentId { get; set; }
        public Guid? PostcodeId { get; set; }
        public Guid? BuiltAssetConsentId { get; set; }
        public Guid? BuiltAssetId { get; set; }
        /// <summary>
        /// Three independent nullable flags, so any mix is allowed, including all null.
        /// </summary>
        public bool? IsBuiltAssetAmenity { get; set; }
        public bool? IsBuiltAssetLeisure { get; set; }
        public bool? IsBuiltAssetHistory { get; set; }
        public string? ImagePath { get; set; }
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
        /// Free-form jsonb bag whose object values are not type-checked here.
        /// </summary>
        [Column(TypeName = "jsonb")] public Dictionary<string, object>? ExtendedData { get; set; }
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
        /// <summary>
        /// Plain int that defaults to 0, beside nullable status links.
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
        /// The database supplies Version and SyncId on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp reads DateTime.MinValue.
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
}
