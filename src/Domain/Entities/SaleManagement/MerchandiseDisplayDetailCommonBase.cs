using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Exceptions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Countries;
using FenlaLin.Domain.Entities.DeliveryManagement;
using FenlaLin.Domain.Entities.DeviceManagement;
using FenlaLin.Domain.Entities.DeviceManagement.Base;
using FenlaLin.Domain.Entities.InventoryManagement;
using FenlaLin.Domain.Entities.JobOfferManagement;
using FenlaLin.Domain.Entities.OrderManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Statuses;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.People;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PaymentManagement.BankAccounts;
using FenlaLin.Domain.Entities.PromotionManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base.Attributes;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Contracts.Events;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Models;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Shared scalar fields for a display detail line. The structure matches the display base, with
    /// a merchandise link, a quantity and a scale key added.
    /// </summary>
    public abstract class MerchandiseDisplayDetailCommonBase :
        MainSubCategoryBaseEntity,
        IMerchandiseDisplayDetail
    {
        #region Overriden members

        /// <summary>
        /// Follows the display key, 10517. It must stay unique among entity types.
        /// </summary>
        public override int EntityKey => 10518;

        #endregion

        #region Properties

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Nullable, so a detail line can exist without a linked merchandise.
        /// </summary>
        public Guid? MerchandiseId { get; set; }

        /// <summary>
        /// Plain int with no range check in this file. Zero or negative values are stored as given.
        /// </summary>
        public int UnitQuantity { get; set; }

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
        /// jsonb column. Dictionary values return as JSON-deserialized objects.
        /// </summary>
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
        /// Version and SyncId are generated by the database and are not written on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Stored only as a key. No navigation in this file uses it.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        #endregion
    }
}
