/*
 * Holds the shared retailer columns. The entity, DTO, model and short DTO all inherit it, so they
 * agree on names and types. It repeats the stored-item column set and adds a retailer consent key,
 * a database-numbered RetailerNo, a polygon floor plan and required administrative JSON. Several
 * columns tie it to PostgreSQL: two jsonb columns, an NpgsqlPolygon and the timestamptz-tagged
 * dates.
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
using FenlaLin.Domain.Entities.SupplyChainManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FenlaLin.Domain.Entities.SupplyChainManagement
{
    public abstract class RetailerCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IRetailer
    {
        public Guid? RetailerConsentId { get; set; }

        /// <summary>
        /// A fixed number per entity type. StorageCommonBase returns 20900, so this value separates
        /// retailers from stored items.
        /// </summary>
        public override int EntityKey => 19205;

        public long? SubcategoryTypeId { get; set; }   
        
        /// <summary>
        /// Marked as database-generated identity, so the database is expected to number each
        /// retailer on insert, like Version and SyncId below.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RetailerNo { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// An Npgsql polygon type, which ties this column to PostgreSQL; null means no plan is
        /// recorded.
        /// </summary>
        public NpgsqlTypes.NpgsqlPolygon ?SpacePlan2D { get; set; }

        /// <summary>
        /// Declared non-nullable but initialized with null! to quiet the nullable warning, so it
        /// holds null until assigned. Unlike ExtendedData, it is stored as raw JSON text rather
        /// than a dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; } = null!;

        public Guid? PrivacyPolicyId { get; set; }

        //ConsentInfograph
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each party keeps a Guid ID and a separate long key alongside its consent key, with no
        /// navigation for either.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // MassTransit
        public string? ExchangeName { get; set; }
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
        /// Non-nullable, so a new retailer starts at state 0 while both status keys start null.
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

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Non-nullable flags that default to false, unlike the nullable approval flags above.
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
