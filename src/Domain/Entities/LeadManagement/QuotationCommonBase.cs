using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NpgsqlTypes;
using System.Collections.Concurrent;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using SubCategoryCore = FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Common base of a quotation
    /// </summary>
    public abstract class QuotationCommonBase : MainSubCategoryBaseEntity, IQuotation
    {
        /// <summary>
        /// Every instance returns the fixed key 10005. This differs from the 10001 used by
        /// LeadTemplateDetailCommonBase. Unlike that class, this one has no IPrimaryDecisionBox
        /// region and no ScaleBaseId. QuotationNo is marked DatabaseGenerated Identity, so Entity
        /// Framework Core expects the database to assign it on insert. Version and SyncId are
        /// marked the same way. The consent, proposer, transaction and object id groups mirror
        /// those in the lead template detail. Like there, they only become relationships where a
        /// derived class names them in ForeignKey attributes.
        /// </summary>
        public override int EntityKey { get => 10005; }

        /// <summary>
        /// This id is a long?, while the other reference ids in this class are Guid?. No navigation
        /// for it is declared in this file.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// QuotationNo
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int QuotationNo { get; set; }

        /// <summary>
        /// EmployeeRef
        /// </summary>
        public Guid? AdvisorId { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// PaymentMethod
        /// </summary>
        public Guid? PaymentMethodId { get; set; }

        /// <summary>
        /// WizardConsent
        /// </summary>
        public Guid? WizardConsentId { get; set; }

        /// <summary>
        /// WizardId
        /// </summary>
        public Guid? WizardId { get; set; }

        /// <summary>
        /// ServiceHourId
        /// </summary>
        public Guid? ServiceHourId { get; set; }

        /// <summary>
        /// SellerId
        /// </summary>
        public Guid? SellerId { get; set; }

        /// <summary>
        /// ClientConsent
        /// </summary>
        public Guid? ClientConsentId { get; set; }

        /// <summary>
        /// ClientId
        /// </summary>
        public Guid? ClientId { get; set; }

        /// <summary>
        /// discountSum
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// surchargeTotal
        /// </summary>
        public decimal SurchargeTotal { get; set; }

        /// <summary>
        /// netTotal
        /// </summary>
        public decimal PriceTotal { get; set; }

        /// <summary>
        /// taxTotal
        /// </summary>
        public decimal TaxTotal { get; set; }

        /// <summary>
        /// grandTotal
        /// </summary>
        public decimal GrandTotal { get; set; }

        /// <summary>
        /// Lead
        /// </summary>
        public bool? IsLead { get; set; }

        /// <summary>
        /// Quotation
        /// </summary>
        public bool? IsQuotation { get; set; }

        /// <summary>
        /// Ordered
        /// </summary>
        public bool? IsOrdered { get; set; }

        /// <summary>
        /// Invoice
        /// </summary>
        public bool? IsInvoice { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Infographic
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// PrivacyPolicyId
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerConsentId
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// ProposerKey
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// TransactionConsentId
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// TransactionId
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// TransactionKey
        /// </summary>
        public long? TransactionKey { get; set; }

        /// <summary>
        /// ObjectConsentId
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// ObjectId
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// ObjectAffiliationKey
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }


        /// <summary>
        /// Json
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// StartLocation
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// CurrentLocation
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// EndLocation
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        /// <summary>
        /// EndDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// NumberOfSlots
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// NumberOfShifts
        /// </summary>
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// TimeZoneId
        /// </summary>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// IsAllDayEvent
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// EndUtc
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Documentation
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// AmqpRoute
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// AmqpRoute
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Headers
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// MessageType
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Priority
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// ReplyTo
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// IsPersisted
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// DiscountTotal, SurchargeTotal, PriceTotal, TaxTotal and GrandTotal are non-nullable
        /// decimals, so a new instance holds 0 in each. Nothing in this class computes one total
        /// from the others, so GrandTotal changes only when it is set directly. CurrentState is
        /// likewise a non-nullable int that defaults to 0. Timestamp is a DateTime that defaults to
        /// DateTime.MinValue, while the IsLead, IsQuotation, IsOrdered and IsInvoice flags stay
        /// null until set. ExpirationTime and ApprovedOn are DateTime, whereas the schedule fields
        /// are DateTimeOffset. The two groups therefore differ in whether an offset is stored with
        /// the value.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// ParentCorrelationId for Nested saga handling
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// CorrelationId 
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// HashIdentifier
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionId
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// EventId
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// ActivityId
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// ContractId
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// CurrentStatusId
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// CurrentCommStatus
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #region IApprobationBase

        /// <summary>
        /// Certification
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// IsRequisite
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsConfirmed
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ConfirmOn
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// EmployeeRefId
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerRefId
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization

        /// <summary>
        /// Version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// SyncId
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp
        /// This is for syncronization
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// is downloaded
        /// only for elastic entities
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// okay to download change to delta feed
        /// only for elastic entities
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Creator
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Modifier.
        /// </summary> 
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// EmployeeId
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerId
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// EmployeeId
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerId
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
}
