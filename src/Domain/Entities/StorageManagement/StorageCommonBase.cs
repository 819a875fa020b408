/*
 * Holds the shared column set for stored items. The entity, DTO, model and short DTO all inherit
 * it, so they agree on scalar names and types. Keys here are bare IDs, and only StorageCommon
 * turns them into navigations. Some columns are tied to PostgreSQL through the jsonb column type
 * and the timestamptz tags. Version and SyncId are left for the database to fill.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FenlaLin.Domain.Entities.StorageManagement.Interface;


namespace FenlaLin.Domain.Entities.StorageManagement
{
    public abstract class StorageCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, Interface.IStorage
    {
        /// <summary>
        /// A fixed number per entity type. RetailerCommonBase returns a different one, so the value
        /// tells the two kinds apart.
        /// </summary>
        public override int EntityKey => 20900;

        public long? SubcategoryTypeId { get; set; }   
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        //ConsentInfograph
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Besides its consent key, each party is recorded by a Guid ID and a separate long key,
        /// with no navigation for either.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as one PostgreSQL jsonb column, so keys added to this dictionary need no schema
        /// change.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // MassTransit
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Message routing details are kept as plain nullable columns, and Headers is a single
        /// string rather than a keyed collection.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        // Communication, Accounting
        public int? AccountingKey { get; set; }
        #region ITransactionAffiliation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion ITransactionAffiliation
        #region ITransition
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        #endregion ITransition
        #region IStateDeportment
        /// <summary>
        /// CurrentState is a non-nullable int, so a new row holds 0 until it is set, while the two
        /// status keys beside it start null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion IStateDeportment

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as database-generated identity, so the database is expected to supply the value
        /// when a row is inserted, as with SyncId below.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable, so they default to false, unlike the nullable IsRequisite
        /// and IsApproved above.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
