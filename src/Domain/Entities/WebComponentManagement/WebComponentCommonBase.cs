/*
 * Holds the stored columns of a web component record and is the abstract base of
 * WebComponentCommon. Its columns largely match SidebarCommonBase, with some differences. It adds
 * raw object bytes, a size limit, meta and tag text, an object path in place of an image path, and
 * creating and modifying user ids, and it has no infographic. Most columns are nullable, and the
 * non-nullable ones default to 0, false or DateTime.MinValue when left unassigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public abstract class WebComponentCommonBase : MainSubCategoryBaseEntity, IWebComponent
    {
        /// <summary>
        /// Returns the WebComponentCommon code from EntityTypes as an int. WebComponentCommon and
        /// any subclass that does not override this get the same value.
        /// </summary>
        public override int EntityKey { get { return (int)EntityTypes.WebComponentCommon; } }
        #region GENERATED

        public long? SubcategoryTypeId { get; set; }

        public Guid? ComponentLinkingId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public bool? IsMain { get; set; }

        public int? MinWidthInPercent { get; set; }

        public int? MaxHightInPixel { get; set; }

        public string ViewportSize { get; set; }

        public int? ViewportMinSize { get; set; }

        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Database-generated on insert: when the value is left at 0, EF Core lets the database
        /// assign it and reads it back, as with Version and SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Raw bytes stored with the record. SizeLimit is a separate nullable decimal, and nothing
        /// in this class checks ObjectData against it.
        /// </summary>
        public byte[] ObjectData { get; set; }

        public decimal? SizeLimit { get; set; }

        public string Meta { get; set; }

        public string Tag { get; set; }

        public string HtmlCSS { get; set; }

        public string HtmlJson { get; set; }

        public string HtmlData { get; set; }

        public string HtmlCode { get; set; }

        public string ObjectPath { get; set; }

        public string Icon { get; set; }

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
        /// Mapped to a PostgreSQL jsonb column, so the whole dictionary is saved as one JSON value.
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

        /// <summary>
        /// Non-nullable, so a new record starts at state 0 unless set.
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

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// These two user ids exist only on the web component, not on the sidebar, and they back
        /// CreatedByUser and ModifiedByUser in WebComponentCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public Guid? MakeId { get; set; }

        #endregion

        protected WebComponentCommonBase()
        {
        }

    }
}
