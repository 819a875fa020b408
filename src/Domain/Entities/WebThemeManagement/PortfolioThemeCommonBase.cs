using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    /// <summary>
    /// Shared scalar columns of every portfolio theme shape. The entity, DTOs and model all inherit
    /// them, so a change here alters the table and every transfer shape together.
    /// </summary>
    public abstract class PortfolioThemeCommonBase : MainSubCategoryBaseEntity, IPortfolioTheme
    {
        
		public Guid? PortfolioConsentId { get; set; }

		/// <summary>
        /// Returns the unique integer key associated with the entity.
        /// </summary>
        public override int EntityKey
        {
            // Fixed key for this entity type; every subclass inherits the same value, so it must
            // not clash with keys of other entity types.
            get { return 10305; }
        }
        
        public Int64? SubcategoryTypeId { get; set; }
        
        public string URLSlug { get; set; }
        
        public Guid? PortfolioLinkingId { get; set; }
        
        public string Description { get; set; }
        
        public Int32? DescriptionLingoKey { get; set; }

        public bool? IsMain { get; set; }

		/// <summary>
		/// What percent of width part Full screan is ?
		/// </summary>
		public int? MinWidthInPercent { get; set; }

		/// <summary>
		/// What maximum region is Height ?
		/// </summary>
		public int? MaxHightInPixel { get; set; }

		/// <summary>
		/// Free-text size label kept alongside the numeric min and max bounds below; nothing here
		/// ties the two together.
		/// </summary>
		public string ViewportSize { get; set; }

		public int? ViewportMinSize { get; set; }

		public int? ViewportMaxSize { get; set; }

		/// <summary>
		/// Marked as store-generated, so EF Core does not send values set in code on insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        /// <summary>
		/// Css is string of Css code. eg: "background: blue !important; width: 400px; height: 400ps;"     
		/// </summary>
        public string HtmlCSS { get; set; }
        
        /// <summary>
		/// Html is string of Html code. eg: "<div>Hi! Here I go!</div>"       
		/// </summary>
        public string HtmlJson { get; set; }

		/// <summary>
		/// For in Json format, grapesJson = editor.getProjectData():
		/// </summary>
		public string HtmlData { get; set; }
        
                
        /// <summary>
        /// Rendered markup kept apart from HtmlJson and HtmlData, so the three may fall out of step
        /// if only one is updated.
        /// </summary>
        public string HtmlCode { get; set; }

        public string ImagePath { get; set; }

		/// <summary>
		/// Representation of Image/video/separator, can be either url or label
		/// </summary>
        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

		
		public Guid? PrivacyPolicyId { get; set; }

		
		public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }
        
        public Int64? ProposerKey { get; set; }

		
		public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }
        
        public Int64? TransactionKey { get; set; }
                
		
		public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        
        public Int64? ObjectAffiliationKey { get; set; }
        

        /// <summary>
        /// Stored as a PostgreSQL jsonb column; values are dynamic, so their types after a read
        /// depend on the JSON deserializer, not on what was written.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic> ExtendedData { get; set; }

        /// <summary>
        /// Defines the name of the exchange this configuration should start publishing messages to.
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// The routing key that will be specified on outbound messages using the exchange name.
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Defines the headers that will be specified on outbound messages with the exchange name.
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// Defines the message type to apply to messages sent to the exchange.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Specifies the priority of the message when sending to the exchange.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Specifies the replyTo address on messages sent to the exchange.
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// Whether or not publishing to the exchange should be marked as persistent.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Specifies the expiration time on messages sent to the exchange.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// The correlation and tracking ids below are plain nullable values with no foreign key.
        /// </summary>
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// SagaId is generatad from the Webgateway
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Initializing or Idle:
        /// IsCreated
        /// Processing
        /// Shipping or Fetching
        /// Processed
        /// Stopped
        /// Paused
        /// Halted
        /// Fault
        /// Completed
        /// Ended  
        /// </summary>
        public int CurrentState { get; set; }
        
        /// <summary>
        /// CurrentState is a plain int, while CurrentStatusId links to a status record; the two are
        /// not kept in step by this class.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        
        
        public Guid? CurrentCommStatusId { get; set; }

		/// <summary>
		/// To prove the correctness of daily schedules
		/// </summary>
        public Certification Certification { get; set; }

		/// <summary>
		/// It is to handle if certification is Request : 
		/// Is a process of a Repetitive Approval process based only on a, Integer number value
		/// </summary>
		public bool? IsRequisite { get; set; }

		/// <summary>
		/// Nullable, so "not yet decided" stays distinct from false.
		/// </summary>
		public bool? IsApproved { get; set; }

        /// <summary>
        /// Saved as timestamptz; the DateTime Kind affects how the value is converted when written.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        
        public Guid? ApprovedByEmployeeId { get; set; }

        
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
		/// Version control + Synchronization of Client Server Data eg: IndexedDB 
		/// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
       /// Version control + Synchronization of Client Server Data eg: IndexedDB 
       /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Unlike ExpirationTime and ApprovedOn, carries no timestamptz hint and is not nullable,
        /// so it defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime Timestamp { get; set; }
        
        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        
        public Guid? CreatedByEmployeeId { get; set; }

        
        public Guid? CreatedByEmployerId { get; set; }
                
        public Guid? ModifiedByEmployeeId { get; set; }
		        
        public Guid? ModifiedByEmployerId { get; set; }
		
		/// <summary>
		/// Key for the Make navigation on the entity; declared last but mapped like the others.
		/// </summary>
		public Guid? MakeId { get; set; }
        
    }
}
