/*
 * Declares the scalar fields for a sub-project record as an abstract base that stands beside
 * ProjectTemplateCommonBase rather than deriving from it. From Icon through ModifiedByEmployerId
 * the fields repeat that class's names and types one for one, and IsOutsourced, IsLead, IsBanked
 * and the client and contractor ids also match. Because these fields are duplicated rather than
 * inherited, a change to a shared field has to be made in both classes. This class lacks the
 * template's advisor and bidding fields and adds catalogue, merchandise, quantity, wizard and
 * linking ids, with ScaleBaseId at the end.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    public abstract class SubProjectCommonBase : MainSubCategoryBaseEntity, ISubProject
    {
        /// <summary>
        /// This value differs from the one in ProjectTemplateCommonBase, so the two bases report
        /// distinct EntityKey values.
        /// </summary>
        public override int EntityKey => 10106;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Like ProjectTemplateNo, this is a store-generated identity that the database supplies on
        /// insert when the property is left at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SubProjectNo { get; set; }

        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// The currency, merchandise, catalogue and wizard links are nullable Guid ids only, and
        /// this class declares no navigations for them.
        /// </summary>
        public Guid? MerchandisesId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }

        public Guid? ChoiceLabelId { get; set; }

        public bool? IsOutsourced { get; set; }

        public bool? IsLead { get; set; }

        public bool? IsBanked { get; set; }

        /// <summary>
        /// UnitQuantity is a non-nullable int that defaults to 0, while QTYRatio is a nullable
        /// decimal, so an unset ratio is null rather than 0.
        /// </summary>
        public string MerchandiseBarcode { get; set; }
        public int UnitQuantity { get; set; }
        public Guid? ChildCatalogueId { get; set; }

        public decimal? QTYRatio { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? WorkingShhiftId { get; set; }

        public Guid? ClientConsentId { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? ContractorConsentId { get; set; }

        public Guid? ContractorId { get; set; }

        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        /// <summary>
        /// Each link id and its flag are independent nullable values, and nothing here sets
        /// IsPredecessor or IsSuccessor based on whether LinkInId or LinkOutId is present.
        /// </summary>
        public long? LinkInId { get; set; }

        public bool? IsPredecessor { get; set; }

        public long? LinkOutId { get; set; }

        public bool? IsSuccessor { get; set; }

        public string Icon { get; set; }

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
        /// The start, end, duration, slot and shift counts and the UTC pair are stored separately
        /// with no derivation between them, as in the template's schedule fields.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Stored as a single jsonb column that holds a string-keyed dictionary of untyped values.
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
        /// <summary>
        /// Version and SyncId are store-generated identity values, filled by the database on insert
        /// when left at 0.
        /// </summary>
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
        /// This is the only field after the audit ids, and ProjectTemplateCommonBase has no
        /// counterpart for it.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }
}
