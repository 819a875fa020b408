/*
 * Declares the scalar columns of text-content records. These are the text itself with its
 * normalized search form, a definition, a lingo key and display hints. They are followed by the
 * same affiliation, routing, correlation, status, approval, synchronization and employee-id groups
 * used by the other common bases. It holds ids only: TextContentCommon adds the navigations that
 * use them, and the DTO classes inherit these fields unchanged. EntityKey fixes the ObjectNo
 * prefix for every text-content subclass that does not override it.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Business.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager
{
    public abstract class TextContentCommonBase : MainSubCategoryBaseEntity, ITextContent
    {
        /// <summary>
        /// ObjectNo prefix for text content: SeqNo 123 yields 90010-00000123.
        /// </summary>
        public override int EntityKey => 90010;

        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Npgsql maps NpgsqlTsVector to PostgreSQL tsvector, the sorted lexeme list that full-text
        /// tsquery matching works on.
        /// </summary>
        public NpgsqlTsVector? NormalizedText { get; set; }
        public string? InputText { get; set; }
        public string? Definition { get; set; }
        public int? LingoKey { get; set; }
        public bool? IsName { get; set; }
        /// <summary>
        /// Non-nullable enum, so unset content carries the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// These consent ids and the ones in the affiliation groups back the PrivacyPolicy and
        /// consent navigations of TextContentCommon.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        // COMMON : IProposerAffiliation
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        // COMMON : ITransactionAffiliation
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        // COMMON : IObjectAffiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        // COMMON : IFlexDataRoute
        // Using jsonb type for PostgreSQL
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // COMMON : ITransitRoute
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

        // COMMON : ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        // COMMON : ITrack
        public Guid? TrackingNumber { get; set; }

        // COMMON : IMassTransitRoute
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Together with ActionId above, these ids back the Action, Event, Activity and Contract
        /// navigations of TextContentCommon.
        /// </summary>
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        // COMMON : ITransactionStatus
        // To be considered internal. Please use the CurrentStatusId and CurrentCommStatusId instead.
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // COMMON : IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // COMMON : IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// The database assigns Version and SyncId on insert and EF Core reads them back; left at 0
        /// in code, they are not sent.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset record holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // COMMON : IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
