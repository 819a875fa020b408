/*
 * Abstract base holding every scalar value of an order line: join keys, prices and quantities,
 * schedule and location data, message-broker routing fields, workflow state, and approval and
 * audit keys. It extends MainSubCategoryBaseEntity and implements IOrderDetail. The entity, DTO,
 * model and short DTO all inherit it, so a property added here appears in all four. Values are
 * only stored; no member computes, checks or links one field to another.
 */
using System;
using NpgsqlTypes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    public abstract class OrderDetailCommonBase : MainSubCategoryBaseEntity, IOrderDetail
    {
        /// <summary>
        /// A fixed constant with no backing field, so every subclass, the DTO included, reports
        /// 10506. It marks the order-line family rather than a concrete class.
        /// </summary>
        public override int EntityKey { get => 10506; }


        #region Common Join keys

        public long? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? MerchandisesId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? SubWizardConsentId { get; set; }

        public Guid? SubWizardId { get; set; }

        public Guid? ChoiceLabelId { get; set; }

        public bool? IsOutsourced { get; set; }

        public bool? IsLead { get; set; }

        public bool? IsBanked { get; set; }

        public string MerchandiseBarcode { get; set; }

        /// <summary>
        /// This is an int while Quantity is a decimal. The two are independent and nothing converts
        /// one to the other.
        /// </summary>
        public int UnitQuantity { get; set; } //Number of units contained by this Order line used for stock controll: not to be used for sales and purchases

        public Guid? ChildCatalogueId { get; set; }

        public decimal? QTYRatio { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? WorkingShhiftId { get; set; }

        #endregion

        #region Commonly Persisted Non Joined Keys

        /// <summary>
        /// Price and the discount, surcharge and subtotal amounts are stored exactly as given. No
        /// member derives PriceSubtotal or the other subtotals, so changing Price or Quantity
        /// leaves them unchanged until a caller recomputes them.
        /// </summary>
        public decimal Price { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal DiscountSubtotal { get; set; }

        public decimal SurchargeAmount { get; set; }

        public decimal SurchargeAmountSubtotal { get; set; }

        /// <summary>
        /// TaxPercentage and TaxAmount are nullable while the other money fields are not, so an
        /// unset tax reads as null rather than 0.
        /// </summary>
        public decimal? TaxPercentage { get; set; }

        public decimal? TaxAmount { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// No check keeps MinAttendees at or below MaxAttendees, and both start at 0.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public decimal PriceSubtotal { get; set; }

        #endregion

        #region Commonly Non persisted Keys

        public long? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public long? LinkOutId { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion

        #region Common Foreign Keys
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
        /// Stored as a PostgreSQL jsonb column, so the database rejects text that is not valid JSON
        /// when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public  string Route { get; set; }

        /// <summary>
        /// A nullable NpgsqlPoint maps to a point column that may be null. Each point holds an X
        /// and a Y double.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// NpgsqlLSeg holds a segment with Start and End points, not a scalar length. Any length
        /// has to be computed from those two points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration, NumberOfSlots and NumberOfShifts are stored separately, and none of them
        /// is derived from StartDateTime or EndDateTime here.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc and EndUtc are set independently of StartDateTime, EndDateTime and TimeZoneId.
        /// Nothing converts between them, so a caller changing one pair must also update the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// The <see cref="DateTimeOffset"/> in UTC time when the event ends.
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        #endregion

        #region Populated on server
        //Will be populated by the Its Controller

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }  //Common lenth in Extended data
        #endregion

        #region MessageBroker Mapped Properties //Doesn't take effect until entity is synchronized
        /// <summary>
        /// The broker routing fields are all nullable and are not read by any member here; they are
        /// only carried with the record.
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

        /// <summary>
        /// These three Guids have no ForeignKey pairing in OrderDetailCommon, unlike ActionId,
        /// EventId, ActivityId and ContractId below.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; } //Linking from a parent transaction
        public Guid? CorrelationId { get; set; } //Transaction or message Id
        public Guid? TrackingNumber { get; set; } //Suite or Action or Message instance certain
        
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #region Type of object being pushed
        //Used in the client side in rendering the controls and incoming response controls should the server return the request 
        //to the client - Server side rendering(not a business layer of our concern in the development phase)

        public bool? IsAccount { get; set; }
        /// <summary>
        /// IsAccount and these three flags are independent nullable booleans. Nothing stops more
        /// than one from being true, or all of them from being null.
        /// </summary>
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        #endregion

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Determines whether or not a certain transaction be approved to move to next stage of a business process
        /// 
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ApprovedOn and the approver keys are not set when IsApproved changes, because all of
        /// them are plain properties.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        #region Auditing Properties
        //For entities supporting synchronization/public //leave effect on adding new migration
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both database identity columns, so the database assigns their
        /// values on insert. A new instance holds 0 in each until then.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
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

        #region Scaling Attributes

        //Scale attributes
        public Guid? ScaleBaseId { get; set; }
        #endregion

        /// <summary>
        /// The constructor is protected, so only subclasses can create instances. It does no setup,
        /// so every property starts at its default of null, 0 or false.
        /// </summary>
        protected OrderDetailCommonBase()
        {

        }
    }
}
