/*
 * Holds every stored scalar of a theme navigation bar: description, layout limits, markup pieces,
 * message routing, correlation, workflow state, approval, sync and audit fields. It also holds the
 * key values behind ThemeNavigationBarCommon's navigations. It is abstract and reached only
 * through subclasses such as the entity, DTO, model and short DTO, so a field added here reaches
 * each of them.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{

    public abstract class ThemeNavigationBarCommonBase
		: MainSubCategoryBaseEntity
		, IThemeNavigationBar
	{
        #region IMainBaseEntity
        /// <summary>
        /// This value is fixed per type: every subclass reports this enum member, which is distinct
        /// from the HTML page's ThemeHtmlPage key.
        /// </summary>
        public override int EntityKey => (int)Enums.EntityKey.ThemeNavigationBar;

        #endregion

        #region IThemeNavigationBar

        public long? SubcategoryTypeId { get; set; }

		/// <summary>
		/// These are two separate link keys, and either may be null. The entity resolves each one
		/// to its own ILinkingKey record.
		/// </summary>
		public Guid? NavigationBarId { get; set; }
		public Guid? NavigationBarLinkingId { get; set; }

		public string Description { get; set; }
		public int? DescriptionLingoKey { get; set; }

		public bool? IsMain { get; set; }
		public int? MinWidthInPercent { get; set; }
		public int? MaxHightInPixel { get; set; }

		public string? ViewportSize { get; set; }

		public int? ViewportMinSize { get; set; }

		public int? ViewportMaxSize { get; set; }

		/// <summary>
		/// With Identity, EF Core treats the count as set by the database on insert and reads it
		/// back after saving, as with Version and SyncId below.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ViewsCount { get; set; }

		/// <summary>
		/// Unlike the HTML page base, this type has no Model, Bindings or NormalizedKeywords field.
		/// </summary>
		public string HtmlCSS { get; set; }

		public string HtmlJson { get; set; }

		public string HtmlData { get; set; }

		public string HtmlCode { get; set; }


		public string ImagePath { get; set; }
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

        #region IPrivacyPolicyBase

        public Guid? PrivacyPolicyId { get; set; }

        #endregion

        #region IProposerConsentBase

        public Guid? ProposerConsentId { get; set; }

        #endregion

        #region IProposerAffiliation Members

        /// <summary>
        /// Each affiliation pair keeps a Guid and a long identifier. No navigation in the entity
        /// uses them, so they stay plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        #endregion


        #region ITransactionConsentBase
        public Guid? TransactionConsentId { get; set; }

        #endregion

        #region ITransactionAffiliation Members
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        #endregion


        #region IObjectConsentBase
        public Guid? ObjectConsentId { get; set; }

        #endregion

        #region IObjectAffiliation Members
        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }
        #endregion


        #region IFlexDataRoute

        /// <summary>
        /// Stored as one PostgreSQL jsonb column. Values are typed as object, so readers must check
        /// each value's runtime type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion IFlexDataRoute

        #region ITransitRoute Members

        /// <summary>
        /// ExchangeName and RoutingKey are the only non-nullable strings among the routing fields.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region ICorrelation Members

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion

        #region ITrack Members

        public Guid? TrackingNumber { get; set; }

        #endregion

        #region IStateFul

        public Guid? ActionId { get; set; }

		/// <summary>
		/// EventKey
		/// </summary>
		public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

		/// <summary>
		/// ContractKey
		/// </summary>
		public Guid? ContractId { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a record that never sets it reads as 0.
        /// </summary>
        public int CurrentState { get; set; }

		public Guid? CurrentStatusId { get; set; }

		public Guid? CurrentCommStatusId { get; set; }

		#endregion

		#region IApprobationBase

		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		#endregion

		#region IDataSynchronization

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		public bool IsBroadcast { get; set; }

		/// <summary>
		/// Not nullable, so an unset Timestamp is DateTime.MinValue, never null.
		/// </summary>
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		#endregion

		#region IEmployeeBase Members

		public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        #region IMake Members

        /// <summary>
        /// ProcedureKey 
        /// </summary>
        public Guid? MakeId { get; set; }

        #endregion

        #endregion

    }

}
