/*
 * Holds the columns of a property-reference record in one abstract base. The record has a
 * reference number, ISO country codes and a postcode, plus the same consent, message-routing,
 * approval, sync and audit columns used by the travel route base. No navigation properties or
 * derived types are declared here. Unlike the travel route base, it has no date, location or route
 * columns.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Spatial;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Xml.Serialization;
using IMassTransitRoute = FenlaLin.Domain.Interfaces.IMassTransitRoute;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    //Aggregate Root
    public abstract class UPRNCommonBase : MainSubCategoryBaseEntity,  IUPRN
    {
        /// <summary>
        /// Every instance returns this fixed number; it differs from the travel route base's 60718.
        /// </summary>
        public override int EntityKey { get { return 60706; } }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Nullable, so a record can exist before its reference number is known.
        /// </summary>
        public long? UPRN { get; set; }  /* Unique Property Reference Number (UPRN) */

        public string? ISOA3 { get; set; }  /* ISOA3 */

        /// <summary>
        /// ISON3 is held as an int, so leading zeros are not part of the stored value, while ISOA3
        /// is kept as text.
        /// </summary>
        public int? ISON3 { get; set; }  /* ISON3 */

        /// <summary>
        /// Free text; nothing in this class checks the postcode format.
        /// </summary>
        public string? Postcode { get; set; }  /* Postcode */
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        //Common Consent Affiliation
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Same three-part consent pattern as the travel route base: a consent id, a Guid id and a
        /// long key for each of proposer, transaction and object.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }  //The person making the request.
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; } //Used if a decision is recorded about a request for a change to an information asset.
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        //Flex Data Route
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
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
        /// Defaults to 0 because it is not nullable.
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
        /// Version and SyncId are generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Hides the base Timestamp with new, so which member is used depends on the static type of
        /// the reference.
        /// </summary>
        public new DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit ids only; this base declares no navigation properties for them.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
}
