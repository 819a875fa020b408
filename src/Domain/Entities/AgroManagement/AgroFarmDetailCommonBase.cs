/*
 * Holds every scalar column and foreign-key Id shared by the farm-detail entity and its DTO and
 * model forms. Properties are grouped by the interface they serve: affiliation, message routing,
 * correlation, state, approval, synchronization and audit. The subclasses turn the Ids into
 * navigations, or into short DTOs, without redeclaring any column. PostgreSQL-specific types
 * appear here, namely a nullable polygon and jsonb columns, so the mapping assumes the Npgsql
 * provider.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BaseEntities = FenlaLin.Domain.Entities.Base;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement
{
    /// <summary>
    /// Abstract, so it is never stored or sent on its own; it implements IAgroFarmDetail, which
    /// lets the crop entity reference a farm detail through that interface.
    /// </summary>
    public abstract class AgroFarmDetailCommonBase : BaseEntities.MainSubCategoryBaseEntity,
           Interface.IAgroFarmDetail, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IBaseEntity<Guid>
    {
        /// <summary>
        /// A fixed per-class value that every instance reports; the crop base returns a different
        /// one, so the two entity kinds can be told apart by it.
        /// </summary>
        public override int EntityKey => 60423;

        /// <summary>
        /// A long, unlike the other Ids, which are Guids, because it has to match the subcategory
        /// key type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? ElevationLevelId { get; set; }

        public string Alpha3Code { get; set; }

        /// <summary>
        /// Non-nullable, so it reads as 0 when never set, whereas Alpha3Code can be null.
        /// </summary>
        public int AlphaNumericCode { get; set; }

        public Guid? LocalAuthorityId { get; set; }

        /// <summary>
        /// A plain stored count that defaults to 0; nothing in this class keeps it in step with any
        /// related rows.
        /// </summary>
        public int NumberOfSubobject { get; set; }

        public bool? IsApparatus { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// A nullable struct where null means no plan is stored; Npgsql maps it to the PostgreSQL
        /// polygon type.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Kept as raw JSON text in a jsonb column, so PostgreSQL rejects a write whose text is not
        /// valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        //IProposerAffiliation
        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        //ITransactionAffiliation
        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        //IObjectAffiliation
        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// A string-keyed bag stored as jsonb; it may be null, and its values are untyped objects.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // IFlexDataRoute
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        // ITransitRoute
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        /// <summary>
        /// Message priority for routing, which is separate from any business ordering field.
        /// </summary>
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; } // تفکیک نهایی مالی

        // ICorrelation        
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        // IStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable integer state that is kept apart from CurrentStatusId, so the two can be
        /// changed independently.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // ITransactionStatus        
        public Certification Certification { get; set; }

        // IApprobationBase
        public bool? IsRequisite { get; set; } // ضروری
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as identity, so the database supplies them on insert
        /// when they are left at 0, and EF reads the values back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not database-generated and non-nullable, so unless the caller sets it, it is stored as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        ////////////////// Common Fields

        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// All six audit Ids are nullable, and nothing here says which of the user, employee or
        /// employer columns must be filled.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }        
    }
}
