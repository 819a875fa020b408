/*
 * Holds the stored columns of a sidebar record: layout and viewport limits, HTML content, consent
 * and correlation ids, message routing fields, approval data, and the ids of related rows that
 * SidebarCommon turns into navigations. Nearly every column is nullable, so a record can be saved
 * with most of them unset. The non-nullable columns take their CLR defaults (0, false,
 * DateTime.MinValue) when not assigned. The class is abstract, and its concrete forms here are
 * SidebarCommon, SidebarCommonDto, SidebarCommonModel and SidebarCommonShortDto, which all share
 * these columns.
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
    public abstract class SidebarCommonBase : MainSubCategoryBaseEntity, ISidebar
    {
        /// <summary>
        /// Reports a fixed type code, the SidebarCommon member of EntityTypes cast to int. Every
        /// subclass shown gets this same value, whether it is the entity, a DTO or the model.
        /// </summary>
        public override int EntityKey { get { return (int)EntityTypes.SidebarCommon; } }
        #region GENERATED

        public long? SubcategoryTypeId { get; set; }

        public Guid? SidebarLinkingId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public bool? IsMain { get; set; }

        public int? MinWidthInPercent { get; set; }

        public int? MaxHightInPixel { get; set; }

        public string ViewportSize { get; set; }

        public int? ViewportMinSize { get; set; }

        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert: when the value is left at 0, EF Core lets
        /// the database assign it and reads the stored value back after save. Version and SyncId
        /// below follow the same rule.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        public bool? IsLeftMenu { get; set; }

        public bool? IsRightMenu { get; set; }

        public string HtmlCSS { get; set; }

        public string HtmlJson { get; set; }

        public string HtmlData { get; set; }

        public string HtmlCode { get; set; }

        public string ImagePath { get; set; }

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
        /// Stored as a single PostgreSQL jsonb column, so keys and values of any shape are kept
        /// together in one field.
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

        /// <summary>
        /// DataType only tags the value with the custom type name timestamptz; the property itself
        /// stays a nullable DateTime.
        /// </summary>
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
        /// Unlike CurrentStatusId, this state is a non-nullable int, so an unset record reads as
        /// state 0.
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

        /// <summary>
        /// Non-nullable and without the timestamptz tag used on ExpirationTime and ApprovedOn, so
        /// an unassigned value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public Guid? MakeId { get; set; }

        #endregion

        protected SidebarCommonBase()
        {
        }

    }
}
