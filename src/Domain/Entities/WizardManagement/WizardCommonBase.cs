/*
 * Abstract set of scalar columns shared by the wizard classes. The persisted entity, the DTO and
 * the two value-only subclasses all inherit these fields, and the entity adds navigations over the
 * Guid and long keys declared here. Beyond the fields it shares with the article-theme base, it
 * adds answer, combination and client links and a run of nullable flags describing the kind of
 * offering. It fixes EntityKey for every subclass and, like its siblings, performs no validation.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.WizardManagement
{
    public abstract class WizardCommonBase : MainSubCategoryBaseEntity, IWizard
    {
        public Guid? WizardConsentId { get; set; }
        /// <summary>
        /// A constant override, so each wizard subclass reports this same key.
        /// </summary>
        public override int EntityKey => 29007;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Answer, combination and client each pair a consent Guid with a record Guid, and only the
        /// consent keys have navigations in WizardCommon.
        /// </summary>
        public Guid? AnswerConsentId { get; set; }
        public Guid? AnswerId { get; set; }
        public Guid? CombinationConsentId { get; set; }
        public Guid? CombinationId { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        /// <summary>
        /// The Is flags are nullable bools, so null (unset) is distinct from false, and nothing
        /// here stops several of them being true at once.
        /// </summary>
        public bool? IsTicket { get; set; }
        public bool? IsOffer { get; set; }
        public bool? IsHire { get; set; }
        public bool? IsWizard { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsSkill { get; set; }
        public bool? IsTransportHire { get; set; }
        public bool? IsTravelService { get; set; }
        public bool? IsFreightService { get; set; }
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



        // Outgoing document fields

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is one string, so several headers must be serialized into it by whoever fills
        /// it.
        /// </summary>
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
        /// Not nullable, so a fresh instance has state 0 until it is assigned.
        /// </summary>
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
        /// EF Core treats Version and SyncId as generated by the database on insert and reads them
        /// back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not nullable, so an unassigned instance holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        // Employee user affiliation
        public Guid? CreatedByEmployeeId { get; set; }
        // Employer user affiliation
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        // Employer user affiliation
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
