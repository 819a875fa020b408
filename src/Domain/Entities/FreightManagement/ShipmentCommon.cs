/*
 * Defines the shipment record in two layers. ShipmentCommonBase holds the scalar columns: numbers,
 * parties, addresses, pricing, geometry, message routing, correlation, approval and sync data.
 * ShipmentCommon adds navigations whose ForeignKey attributes name those keys. Database-generated
 * numbers are filled on insert, and the point and segment columns use Npgsql's PostgreSQL
 * geometric types. No method here computes or validates values, so totals, flags and keys must be
 * kept consistent by the code that fills them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.FreightManagement;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Abstract, so shipments are created through derived types such as ShipmentCommon.
    /// </summary>
    public abstract class ShipmentCommonBase : MainSubCategoryBaseEntity, IShipment
    {
        public override int EntityKey => 40316; // Shipment

        /// <summary>
        /// This is a long key, unlike the Guid keys used for the other relations; ShipmentCommon
        /// binds the SubcategoryType navigation to it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity generation means the database assigns this number when the row is inserted, so
        /// a new instance holds 0 until it has been saved and read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ShipmentNo { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? TransitLocationConsentId { get; set; }
        public Guid? TransitLocationId { get; set; }
        public bool? IsLocationTracking { get; set; }

        /// <summary>
        /// Weight is nullable but Volume is not, so an unset volume reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal Volume { get; set; }

        public Guid? SellerId { get; set; }

        [DataType("timestamptz")]
        public DateTime? ShipmentDate { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpectedDeliveryDate { get; set; }
        
        public int NumberOfParcel { get; set; }

        public Guid? FreightRouteId { get; set; }
        public Guid? TransportId { get; set; }

        public Guid? CourierConsentId { get; set; }
        public Guid? CourierId { get; set; }

        /// <summary>
        /// These are independent nullable flags, and this type does not keep them mutually
        /// exclusive, so any mix, including all null, can be stored. The same holds for the
        /// direction flags below.
        /// </summary>
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }

        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }

        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }

        /// <summary>
        /// Unlike the party ids, both address keys are non-nullable, so a shipment always carries a
        /// pickup and a delivery address key; ShipmentCommon's address navigations hang off them.
        /// </summary>
        public Guid PickupAddressId { get; set; }
        
        public Guid? ReceiverConsentId { get; set; }
        public Guid? ReceiverId { get; set; }

        public Guid DeliveryAddressId { get; set; }

        
        /// <summary>
        /// Price parts are stored as separate columns. Nothing here derives AmountSubtotal from
        /// Price, Discount, Tax and Surcharge, so whoever changes one must update the subtotal too.
        /// </summary>
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Tax { get; set; }
        public decimal Surcharge { get; set; }
        public decimal AmountSubtotal { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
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
        /// Stored as raw JSON text in a jsonb column. The string is not parsed here, so PostgreSQL
        /// rejects a save whose text is not valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Holds a PostgreSQL line segment with two endpoints rather than a single number.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        
        public Guid? GeoLocationId { get; set; }
        
        /// <summary>
        /// Initialised to an empty dictionary, so a new shipment serialises to an empty JSON object
        /// instead of null, and keys can be added without a null check.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; } = [];

        // Mass Transit
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; } // Required for durable messaging

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int stored apart from the CurrentStatusId relation; nothing in
        /// this type links the two.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are independent columns, so recording an
        /// approval means setting each of them; this type does not fill ApprovedOn by itself.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        // Sync Columns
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
    }

    /// <summary>
    /// Adds navigations for ShipmentCommonBase's keys; every ForeignKey here except SubcategoryId
    /// names a property declared in the base. Ids such as CourierId, ReceiverId, ProposerId and
    /// GeoLocationId get no navigation here, so those records must be fetched by id.
    /// </summary>
    public class ShipmentCommon : ShipmentCommonBase, IMainSubCategoryBaseEntity
    {
        #region BELONGS TO

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }
        [ForeignKey("TransitLocationConsentId")]
        public IConsent? TransitLocationConsent { get; set; }

        [ForeignKey("SellerId")]
        public ISeller? Seller { get; set; }
        [ForeignKey("FreightRouteId")]
        public IFreightRoute? FreightRoute { get; set; }
        [ForeignKey("TransportId")]
        public ITransport? Transport { get; set; }
        /// <summary>
        /// The consent navigations all share IConsent. The key named in each attribute decides
        /// which party's consent is loaded, so copying a block without changing the name links the
        /// wrong column.
        /// </summary>
        [ForeignKey("CourierConsentId")]
        public IConsent? CourierConsent { get; set; }
        [ForeignKey("DispatcherConsentId")]
        public IConsent? DispatcherConsent { get; set; }

        /// <summary>
        /// PickupAddressId is non-nullable, so this relation is required; a null navigation here
        /// only means the address was not loaded. DeliveryAddress below works the same way.
        /// </summary>
        [ForeignKey("PickupAddressId")]
        public IAddress? PickupAddress { get; set; }
        
        [ForeignKey("ReceiverConsentId")]
        public IConsent? ReceiverConsent { get; set; }
        

        [ForeignKey("DeliveryAddressId")]
        public IAddress? DeliveryAddress { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
   
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver and audit navigations each pair one key with one type; user, employee and
        /// employer links are kept apart, so any one of them can be set alone.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion
        /// <summary>
        /// The public parameterless constructor lets the mapper and serializers create instances
        /// before setting properties.
        /// </summary>
        public ShipmentCommon() : base() { }
    }
}
