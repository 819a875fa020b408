/*
 * Abstract base holding the scalar values of a return order: join keys, an identity return number,
 * order-level totals, party and consent keys, schedule and location data, broker routing fields,
 * workflow state, and approval and audit keys. It extends MainSubCategoryBaseEntity and implements
 * IReturnOrder. Many members repeat the order-line base's under the same names, but it carries
 * totals instead of per-line price fields and has no merchandise, catalogue or scale keys. Nothing
 * here computes or checks any value.
 */
using System;
using NpgsqlTypes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    public abstract class ReturnOrderCommonBase : MainSubCategoryBaseEntity, IReturnOrder
    {
        /// <summary>
        /// Every subclass reports 10509, which differs from the order-line base's 10506, so this
        /// key tells the two families apart.
        /// </summary>
        public override int EntityKey { get => 10509; }
        #region Common Join keys
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// As a database identity, the number is assigned on insert. A new object holds 0 until it
        /// has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ReturnOrderNo { get; set; }  // odoo requires each order to have unique order Number

        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// PaymentMethodId, SellerId and CustomerId are nullable and have no paired navigation in
        /// this class.
        /// </summary>
        public Guid? PaymentMethodId { get; set; }

        public Guid? SellerId { get; set; }

        public Guid? CustomerId { get; set; }

        #endregion

        #region Commonly Persisted Non Joined Keys

        /// <summary>
        /// All the totals, RefundAmountTotal included, are stored figures. No member sums them or
        /// derives GrandTotal from the others, so each keeps whatever the caller set, or 0 by
        /// default.
        /// </summary>
        public decimal DiscountTotal { get; set; }

        public decimal SurchargeTotal { get; set; }

        public decimal PriceTotal { get; set; }

        public decimal TaxTotal { get; set; }

        public decimal GrandTotal { get; set; }

        public decimal RefundAmountTotal { get; set; }

        #endregion

        #region Common Non Persisted Keys
        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion

        #region Common Foreign Keys

        /// <summary>
        /// Each consent Id sits beside a party Guid and a long key: ProposerId and ProposerKey,
        /// TransactionId and TransactionKey, ObjectId and ObjectAffiliationKey. The Guid and long
        /// forms are set independently.
        /// </summary>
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

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc and EndUtc are not derived from StartDateTime, EndDateTime or TimeZoneId, so a
        /// caller must keep both pairs in step.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        /// <summary>
        /// The <see cref="DateTimeOffset"/> in UTC time when the event ends.
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }
        #endregion

        #region Supplemental Fields
        /// <summary>
        /// As a jsonb column, PostgreSQL rejects any text that is not valid JSON when the row is
        /// saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Holds a segment with Start and End points, not a length value.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }
        #endregion

        #region Populated on server
        //Will be populated by the Its Controller
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }  //Common lenth in Extended data
        #endregion

        #region MessageBroker Mapped Properties //Doesn't take effect until entity is synchronized

        /// <summary>
        /// These routing fields are nullable and are not read by any member here; they only travel
        /// with the record.
        /// </summary>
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
        #endregion

        #region ITransactionBase Foreign Keys Properties

        public Guid? ParentCorrelationId { get; set; } //Linking from a parent transaction
        public Guid? CorrelationId { get; set; } //Transaction or message Id
        public Guid? TrackingNumber { get; set; } //Suite or Action or Message instance certain
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion

        /// <summary>
        /// Starts at 0 and is not tied to CurrentStatusId or CurrentCommStatusId.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Determines whether or not a certain transaction be approved to move to next stage of a business process
        /// 
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Neither ApprovedOn nor the approver keys change when IsApproved is set, because each is
        /// a plain property.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #region Auditing Properties
        //For entities supporting synchronization/public //leave effect on adding new migration
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both identity columns that the database fills on insert, so both
        /// are 0 on an unsaved object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } //Rectifies the checkin and checkout call-backs: //When forwarding data to client

        public bool IsDeltaServe { get; set; } //If is checked-in do not serve the entity back again even when it is pulled
        #endregion

        #region Audit Fields

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        /// <summary>
        /// The constructor is protected, so only subclasses can create instances. It sets nothing,
        /// so every member starts at null, 0 or false.
        /// </summary>
        protected ReturnOrderCommonBase()
        {

        }
    }
}
