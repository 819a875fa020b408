/*
 * Describes one shipment detail record in four shapes over a shared abstract base that holds every
 * scalar column: parties, addresses, weight and volume, amounts, geometry, message fields,
 * workflow state, approval and audit ids. ShipmentDetailCommon adds Entity Framework navigation
 * properties, and each ForeignKey attribute ties a navigation to one of those id columns so that
 * loading the entity can pull in the related consent, address, user or state record.
 * ShipmentDetailCommonDto keeps the same columns but swaps each navigation for a short DTO of the
 * same name. The short DTO and model types add nothing and keep the base shape. None of the
 * classes hold logic, so any rule between fields must be kept by the code that fills them.
 */
using System.Collections.Generic;
using FenlaLin.Domain.Enums;
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.FreightManagement
{

    /// <summary>
    /// Abstract, so it is used only through derived classes. A column added here appears at once in
    /// the entity, both DTOs and the model, and it must keep satisfying IShipmentDetail.
    /// </summary>
    public abstract class ShipmentDetailCommonBase : MainSubCategoryBaseEntity, IShipmentDetail
    {
        /// <summary>
        /// Fixed key reported by every derived shape of this record. The package base uses 40315,
        /// so changing this value changes what all four classes here report.
        /// </summary>
        public override int EntityKey => 40317;
        public long? SubcategoryTypeId {get;set;}
        /// <summary>
        /// With the identity option, EF Core treats the number as generated by the database on
        /// insert and reads the assigned value back after saving. Code should not rely on it before
        /// the first save. Version and SyncId below follow the same rule.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ShipmentDetailNo {get;set;}
        /// <summary>
        /// Of each consent/id pair in this class, only the consent id gets a navigation in
        /// ShipmentDetailCommon. TransitLocationId, CourierId, DispatcherId, ReceiverId,
        /// ProposerId, TransactionId and ObjectId stay plain values with no mapped relationship.
        /// </summary>
        public Guid? TransitLocationConsentId {get;set;}
        public Guid? TransitLocationId {get;set;}
        public bool? IsLocationTracking {get;set;}
        /// <summary>
        /// Weight is nullable but Volume is not. An unset volume is stored as 0 rather than null,
        /// so readers cannot tell a missing volume from a zero one.
        /// </summary>
        public decimal? Weight {get;set;}
        public decimal Volume {get;set;}
        public Guid? SellerId {get;set;}
        /// <summary>
        /// Tags the value with the timestamptz data type name. ExpectedDeliveryDate, ExpirationTime
        /// and ApprovedOn carry the same tag.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ShipmentDate {get;set;}
        [DataType("timestamptz")]
        public DateTime? ExpectedDeliveryDate {get;set;}
        public int NumberOfParcel {get;set;}
        public Guid? FreightRouteId {get;set;}
        public Guid? TransportId {get;set;}
        public Guid? CourierConsentId {get;set;}
        public Guid? CourierId {get;set;}
        /// <summary>
        /// These six scope and direction flags are independent nullable booleans. Nothing here
        /// keeps them consistent, so several can be true at once, and null stays distinct from
        /// false.
        /// </summary>
        public bool? IsLocal {get;set;}
        public bool? IsNational {get;set;}
        public bool? IsInternational {get;set;}
        public bool? IsInbound {get;set;}
        public bool? IsOutbound {get;set;}
        public bool? IsBothWays {get;set;}
        public Guid? DispatcherConsentId {get;set;}
        public Guid? DispatcherId {get;set;}
        /// <summary>
        /// Unlike the other party links, both address ids are non-nullable. By EF Core convention
        /// this makes the PickupAddress and DeliveryAddress relationships required, so a row needs
        /// both set before it is saved.
        /// </summary>
        public Guid PickupAddressId {get;set;}
        public Guid? ReceiverConsentId {get;set;}
        public Guid? ReceiverId {get;set;}
        public Guid DeliveryAddressId {get;set;}
        /// <summary>
        /// The amounts are stored exactly as assigned. Nothing in these classes derives
        /// AmountSubtotal from Price, Discount, Tax and Surcharge, so whoever changes one must
        /// update it.
        /// </summary>
        public decimal Price {get;set;}
        public decimal Discount {get;set;}
        public decimal Tax {get;set;}
        public decimal Surcharge {get;set;}
        public decimal AmountSubtotal {get;set;}
        public string ImagePath {get;set;}
        public string Icon {get;set;}
        public InfographicType Infographic {get;set;}
        public Guid? PrivacyPolicyId {get;set;}
        public Guid? ProposerConsentId {get;set;}
        public Guid? ProposerId {get;set;}
        public long? ProposerKey {get;set;}
        public Guid? TransactionConsentId {get;set;}
        public Guid? TransactionId {get;set;}
        public long? TransactionKey {get;set;}
        public Guid? ObjectConsentId {get;set;}
        public Guid? ObjectId {get;set;}
        public long? ObjectAffiliationKey {get;set;}
        /// <summary>
        /// Route is a string mapped to a PostgreSQL jsonb column, so it must hold valid JSON text
        /// or the database rejects the write. ExtendedData below uses the same column type for a
        /// dictionary with arbitrary keys.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route {get;set;}
        /// <summary>
        /// These fields use Npgsql's PostgreSQL geometric types and are nullable, so a record can
        /// exist before any position is known. Distance is a line segment between two points, not a
        /// number.
        /// </summary>
        public NpgsqlPoint? StartLocation {get;set;}
        public NpgsqlPoint? CurrentLocation {get;set;}
        public NpgsqlPoint? EndLocation {get;set;}
        public NpgsqlLSeg? Distance {get;set;}
        public Guid? GeoLocationId {get;set;}
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData {get;set;}
        /// <summary>
        /// The exchange, routing key, headers, type, priority, reply queue, persistence flag and
        /// expiry are only stored. Nothing in these classes sends or reads a message.
        /// </summary>
        public string ExchangeName {get;set;}
        public string RoutingKey {get;set;}
        public string Headers {get;set;}
        public string MessageType {get;set;}
        public int? Priority {get;set;}
        public string ReplyToQueue {get;set;}
        public bool? IsPersisted {get;set;}
        [DataType("timestamptz")]
        public DateTime? ExpirationTime {get;set;}
        public int? AccountingKey {get;set;}
        public Guid? ParentCorrelationId {get;set;}
        public Guid? CorrelationId {get;set;}
        public Guid? TrackingNumber {get;set;}
        public Guid? ActionId {get;set;}
        public Guid? EventId {get;set;}
        public Guid? ActivityId {get;set;}
        public Guid? ContractId {get;set;}
        /// <summary>
        /// CurrentState is a plain int kept beside the CurrentStatusId and CurrentCommStatusId
        /// links. Nothing here keeps it in step with them.
        /// </summary>
        public int CurrentState {get;set;}
        public Guid? CurrentStatusId {get;set;}
        public Guid? CurrentCommStatusId {get;set;}
        public Certification Certification {get;set;}
        public bool? IsRequisite {get;set;}
        public bool? IsApproved {get;set;}
        [DataType("timestamptz")]
        public DateTime? ApprovedOn {get;set;}
        public Guid? ApprovedByEmployeeId {get;set;}
        public Guid? ApprovedByEmployerId {get;set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version {get;set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId {get;set;}
        public bool IsBroadcast {get;set;}
        public DateTime Timestamp {get;set;}
        public bool IsDownload {get;set;}
        public bool IsDeltaServe {get;set;}
        public Guid? CreatedByUserId {get;set;}
        public Guid? ModifiedByUserId {get;set;}
        public Guid? CreatedByEmployeeId {get;set;}
        public Guid? CreatedByEmployerId {get;set;}
        public Guid? ModifiedByEmployeeId {get;set;}
        public Guid? ModifiedByEmployerId {get;set;}
    }

    /// <summary>
    /// Entity shape with navigations added to the base columns. Each ForeignKey attribute names the
    /// id property that holds the link, so renaming either side without the other breaks the
    /// mapping.
    /// </summary>
    public class ShipmentDetailCommon : ShipmentDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid> 
    {

        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore through different key
        /// properties, so they form two separate relationships to the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }



        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }



        [ForeignKey("TransitLocationConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent TransitLocationConsent { get; set; }


        [ForeignKey("SellerId")]
        public Domain.Entities.SaleManagement.Interface.ISeller Seller { get; set; }


        [ForeignKey("FreightRouteId")]
        public Domain.Entities.FreightManagement.Interface.IFreightRoute FreightRoute { get; set; }


        [ForeignKey("TransportId")]
        public Domain.Entities.TransportManagement.Interface.ITransport Transport { get; set; }


        [ForeignKey("CourierConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent CourierConsent { get; set; }


        [ForeignKey("DispatcherConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent DispatcherConsent { get; set; }


        /// <summary>
        /// PickupAddress and DeliveryAddress link to the same address interface and are kept apart
        /// only by their distinct key properties.
        /// </summary>
        [ForeignKey("PickupAddressId")]
        public Domain.Entities.AddressManagement.Interface.IAddress PickupAddress { get; set; }


        [ForeignKey("ReceiverConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent ReceiverConsent { get; set; }


        [ForeignKey("DeliveryAddressId")]
        public Domain.Entities.AddressManagement.Interface.IAddress DeliveryAddress { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }


        [ForeignKey("ProposerConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }


        [ForeignKey("TransactionConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }


        [ForeignKey("ObjectConsentId")]
        public Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }


        [ForeignKey("ActionId")]
        public Domain.Entities.StateManagement.Interface.IAction Action { get; set; }


        [ForeignKey("EventId")]
        public Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }


        [ForeignKey("ActivityId")]
        public Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }


        [ForeignKey("ContractId")]
        public Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }


        [ForeignKey("CurrentStatusId")]
        public Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }


        [ForeignKey("CurrentCommStatusId")]
        public Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }


        [ForeignKey("ApprovedByEmployeeId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }


        [ForeignKey("ApprovedByEmployerId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }


        /// <summary>
        /// Creation and modification each get their own user, employee and employer navigation, so
        /// up to six audit records can load for one row.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }



        [ForeignKey("ModifiedByUserId")]
        public Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }



        [ForeignKey("CreatedByEmployeeId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }


        [ForeignKey("CreatedByEmployerId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }


        [ForeignKey("ModifiedByEmployeeId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }


        [ForeignKey("ModifiedByEmployerId")]
        public Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }


    }

    /// <summary>
    /// Transfer shape that keeps every base column and replaces each navigation with a short DTO
    /// under the same property name, with no ForeignKey attributes.
    /// </summary>
    public class ShipmentDetailCommonDto : ShipmentDetailCommonBase 
    {

        /// <summary>
        /// The short DTOs are nested objects, not keys. The matching id columns from the base stay
        /// alongside them, so both can be present and can disagree.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        public SubCategoryCoreShortDto SubCategory { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto TransitLocationConsent { get; set; }


        public Domain.Entities.SaleManagement.SellerCommonShortDto Seller { get; set; }


        public FreightRouteCommonShortDto FreightRoute { get; set; }


        public Domain.Entities.TransportManagement.TransportCommonShortDto Transport { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto CourierConsent { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto DispatcherConsent { get; set; }


        public Domain.Entities.AddressManagement.AddressCommonShortDto PickupAddress { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ReceiverConsent { get; set; }


        public Domain.Entities.AddressManagement.AddressCommonShortDto DeliveryAddress { get; set; }


        public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }


        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }


        public Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }


        public Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }


        public Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }


        public Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }


        public Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }


        public Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }


        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }


        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }


        public Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }



        public Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }


        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }


        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }


    }

    /// <summary>
    /// Adds nothing to the base, so it carries every scalar column but no related objects. It is no
    /// smaller than the full base.
    /// </summary>
    public class ShipmentDetailCommonShortDto : ShipmentDetailCommonBase 
    {
    }

    /// <summary>
    /// Also adds nothing. It matches ShipmentDetailCommonShortDto column for column and shares
    /// EntityKey 40317.
    /// </summary>
    public class ShipmentDetailCommonModel : ShipmentDetailCommonBase
    {
    }
}
