/*
 * Abstract column set for a geo-local record, shared by the entity, model and DTO forms so they
 * all carry the same fields. It groups placement ids (continent, country, subdivision and parent),
 * PostgreSQL geometry, and consent and affiliation links. It also holds message-routing values,
 * correlation and state, approval, synchronisation and audit ids. Nearly everything is an
 * auto-property, and EntityKey is the only member with logic.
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
    public abstract class GeoLocalCommonBase : MainSubCategoryBaseEntity,
        IGeoLocal, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute,
        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase,
        IDataSynchronization
    {
        /// <summary>
        /// Fixed per type, so every subclass reports the same key: the GeoLocal member of
        /// EntityKeyReference cast to int.
        /// </summary>
        public override int EntityKey => (int)EntityKeyReference.GeoLocal;

        public long? SubcategoryTypeId { get; set; }
        public Guid? ContinentId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SubdivisionId { get; set; }
        public Guid? ParentGeoLocalId { get; set; }
        public string? MetroCode { get; set; }
        public NpgsqlPoint? GeoLocalCenterPoint { get; set; }
        /// <summary>
        /// Non-nullable, so an unset radius reads as 0 and cannot be told from a zero radius;
        /// GeoLocationCommonBase uses int? instead.
        /// </summary>
        public int GeoLocalAreaRadius { get; set; }
        public bool? IsCapital { get; set; }
        public bool? IsEuropeanUnion { get; set; }
        public string? PrePostcode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string? EmergencyServices { get; set; }
        public NpgsqlPoint? SOSLocationPoint { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Kept as a string in .NET but stored as jsonb, so PostgreSQL rejects the write unless the
        /// text is valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")] public string? AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each affiliation (proposer, transaction, object) keeps a consent id, a Guid id and a
        /// long key; the object key is named ObjectAffiliationKey.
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
        /// Stored as jsonb, and the values are typed object, so nothing here checks what kind of
        /// value sits under a key.
        /// </summary>
        [Column(TypeName = "jsonb")] public Dictionary<string, object>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so any structure inside it is left to whoever writes and
        /// reads it.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Tagged with DataType rather than with Column(TypeName) as the jsonb fields are.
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
        /// <summary>
        /// CurrentState is a plain int that defaults to 0, while the status links beside it are
        /// nullable.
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
        /// Identity generation means the database supplies Version and SyncId when the row is
        /// inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz tag, so an unset Timestamp reads
        /// DateTime.MinValue.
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
