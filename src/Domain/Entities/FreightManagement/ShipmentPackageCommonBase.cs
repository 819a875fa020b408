/*
 * Describes a shipment package type as scalar columns only: size limits, a volumetric shape,
 * unit-of-measure ids with quantities, and weight and volume ranges. It also holds courier and
 * scope links and the same consent, messaging, state, approval and audit columns as the shipment
 * detail base. The class holds no logic, so the limits and ranges are only stored and never
 * checked.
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
using Microsoft.Spatial;

namespace FenlaLin.Domain.Entities.FreightManagement
{

    /// <summary>
    /// Abstract, so it is used only through derived classes, which all report EntityKey 40315.
    /// </summary>
    public abstract class ShipmentPackageCommonBase : MainSubCategoryBaseEntity, IShipmentPackage
    {
        public override int EntityKey => 40315;
        public long? SubcategoryTypeId {get;set;}
        /// <summary>
        /// Like Version and SyncId below, the package number is an identity value assigned by the
        /// database on insert and read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ShipmentPackageNo {get;set;}
        public decimal MaxWidth {get;set;}
        /// <summary>
        /// Only MaxLength is nullable among the three dimensions. Width and height fall back to 0
        /// when unset, while length can be absent.
        /// </summary>
        public decimal? MaxLength {get;set;}
        public decimal MaxHeight {get;set;}
        /// <summary>
        /// GeometryCollection comes from Microsoft.Spatial, not from the Npgsql geometric types
        /// used for shipment locations.
        /// </summary>
        public GeometryCollection VolumetricShape {get;set;}
        public int NumberOfParcel {get;set;}
        /// <summary>
        /// Each measure is split into a non-nullable unit-of-measure id and a decimal quantity.
        /// Nothing here converts between units.
        /// </summary>
        public Guid VolumeUoMId {get;set;}
        public decimal VolumeUnitQuantity {get;set;}
        public Guid WeightUoMId {get;set;}
        public decimal WeightUnitQuantity {get;set;}
        /// <summary>
        /// The min and max pairs are independent decimals that fall back to 0 when unset. Nothing
        /// enforces that a minimum stays at or below its maximum.
        /// </summary>
        public decimal MaxWeight {get;set;}
        public decimal MinWeight {get;set;}
        public decimal MaxVolume {get;set;}
        public decimal MinVolume {get;set;}
        public Guid? CourierConsentId {get;set;}
        public Guid? CourierId {get;set;}
        public bool? IsLocal {get;set;}
        public bool? IsNational {get;set;}
        public bool? IsInternational {get;set;}
        public bool? IsInbound {get;set;}
        public bool? IsOutbound {get;set;}
        public bool? IsBothWays {get;set;}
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
        /// Stored as PostgreSQL jsonb, so the dictionary can hold arbitrary keys and values beyond
        /// the fixed columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData {get;set;}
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
        /// CurrentState is a plain int beside the status links below, and nothing here keeps the
        /// three in step.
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
}
