/*
 * Holds the scalar columns shared by the ecommerce component variants: the entity with
 * navigations, its full and short DTOs and its model all derive from this abstract class. The
 * properties cover display and layout settings, proposer, transaction and object affiliation keys,
 * message routing fields, correlation and tracking identifiers, state and approval fields, and
 * audit keys. Most keys are nullable so a reference can be absent, and the derived entity pairs
 * them with navigation properties. Three counters are left to the database to generate.
 */
using System;

namespace FenlaLin.Domain.Entities.WebComponentManagement {

	public abstract class EcommerceCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity,
	                                            FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
	                                            FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase<System.Guid>,
	                                            FenlaLin.Domain.Interfaces.IMainBaseEntity<System.Guid>,
	                                            FenlaLin.Domain.Interfaces.IBaseEntity<System.Guid>,
	                                            FenlaLin.Domain.Interfaces.IKey<System.Guid>,
	                                            FenlaLin.Domain.Entities.WebComponentManagement.Interface.IEcommerce,
	                                            FenlaLin.Domain.Contracts.INavigationAccessPath,
	                                            FenlaLin.Domain.Interfaces.IObjectAffiliation,
	                                            FenlaLin.Domain.Interfaces.ITransactionAffiliation,
	                                            FenlaLin.Domain.Contracts.IProposerAffiliation,
	                                            FenlaLin.Domain.Interfaces.IFlexDataRoute,
	                                            FenlaLin.Domain.Interfaces.ITransitRoute,
	                                            FenlaLin.Domain.Interfaces.ICorrelation,
	                                            FenlaLin.Domain.Interfaces.ITrack,
	                                            FenlaLin.Domain.Interfaces.IMassTransitRoute,
	                                            FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
	                                            FenlaLin.Domain.Interfaces.IStateFul,
	                                            FenlaLin.Domain.Interfaces.IApprobationBase,
	                                            FenlaLin.Domain.Interfaces.IDataSynchronization,
	                                            FenlaLin.Domain.Interfaces.IVersion,
	                                            FenlaLin.Domain.Interfaces.IEmployeeBase
	{

		#region Properties

		public System.Nullable<System.Guid> EcommerceConsentId { get; set; } 
		// Returns the same constant for every instance and has no setter. None of the derived
		// classes override it, so EcommerceCommon, its DTOs and its model all report this value.
		public override int EntityKey { get { return 10208; } }
	    public System.Nullable<System.Int64> SubcategoryTypeId { get; set; }
		public System.String URLSlug { get; set; }
	    public System.Nullable<System.Guid> EcommerceLinkingId { get; set; } 
		public System.String? Description { get; set; } 
		public System.Nullable<System.Int32> DescriptionLingoKey { get; set; } 
		// These nullable Boolean flags have three states. For example, IsMain == true is false
		// both when IsMain is false and when it is null.
		public System.Nullable<System.Boolean> IsMain { get; set; } 
		// Units come only from the property names; the setters accept any Int32 or null.
		public System.Nullable<System.Int32> MinWidthInPercent { get; set; }
		public System.Nullable<System.Int32> MaxHightInPixel { get; set; } 
		public System.String ViewportSize { get; set; }
		public System.Nullable<System.Int32> ViewportMinSize { get; set; }
		public System.Nullable<System.Int32> ViewportMaxSize { get; set; }

		// DatabaseGeneratedOption.Identity tells EF Core that the database produces this value on
		// insert, and the stored value is read back into the entity after saving. Version and
		// SyncId below are marked the same way.
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	    public System.Int32 ViewsCount { get; set; }
		public System.Nullable<System.Boolean> IsLeftMenu { get; set; } 
		public System.Nullable<System.Boolean> IsRightMenu { get; set; } 
		public System.Nullable<System.Boolean> IsUserDial { get; set; } 
		public System.String? HtmlCSS { get; set; } 
		public System.String? HtmlJson { get; set; } 
		public System.String? HtmlData { get; set; } 
		public System.String? HtmlCode { get; set; } 
		public System.String? ImagePath { get; set; } 
		public System.String? Icon { get; set; } 
		// A non-nullable enum, so an instance that never sets it holds the enum's zero value, as
		// does Certification below.
		public Enums.InfographicType Infographic { get; set; }
		public System.Nullable<System.Guid> PrivacyPolicyId { get; set; }
		public System.Nullable<System.Guid> ProposerConsentId { get; set; } 
		// Proposer, transaction and object affiliations each have a Guid identifier and an Int64
		// key. In EcommerceCommon, only their consent ids are paired with navigation properties.
		public System.Nullable<System.Guid> ProposerId { get; set; } 
		public System.Nullable<System.Int64> ProposerKey { get; set; } 
		public System.Nullable<System.Guid> TransactionConsentId { get; set; } 
		public System.Nullable<System.Guid> TransactionId { get; set; } 
		public System.Nullable<System.Int64> TransactionKey { get; set; } 
		public System.Nullable<System.Guid> ObjectConsentId { get; set; } 
		public System.Nullable<System.Guid> ObjectId { get; set; } 
		public System.Nullable<System.Int64> ObjectAffiliationKey { get; set; } 

		// Stored as a PostgreSQL jsonb column, so all the dictionary's entries are held as one
		// JSON document.
		[System.ComponentModel.DataAnnotations.Schema.Column(TypeName="jsonb")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedData { get; set; }
		public System.String? ExchangeName { get; set; } 
		public System.String? RoutingKey { get; set; } 
		// Headers is a single string, so any set of message headers has to be encoded into one
		// text value.
		public System.String? Headers { get; set; } 
		public System.String? MessageType { get; set; } 
		public System.Nullable<System.Int32> Priority { get; set; } 
		public System.String? ReplyToQueue { get; set; } 
		public System.Nullable<System.Boolean> IsPersisted { get; set; } 

		// DataType attaches the custom type name timestamptz to the property; it is a different
		// attribute from the Column(TypeName) used on ExtendedData. ApprovedOn carries the same
		// annotation.
		[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
		public System.Nullable<System.Int32> AccountingKey { get; set; } 
		public System.Nullable<System.Guid> ParentCorrelationId { get; set; } 
		public System.Nullable<System.Guid> CorrelationId { get; set; } 
		public System.Nullable<System.Guid> TrackingNumber { get; set; } 
		public System.Nullable<System.Guid> ActionId { get; set; } 
		public System.Nullable<System.Guid> EventId { get; set; } 
		public System.Nullable<System.Guid> ActivityId { get; set; } 
		public System.Nullable<System.Guid> ContractId { get; set; } 
		// A plain Int32 that is 0 on a new instance, kept apart from the CurrentStatusId and
		// CurrentCommStatusId keys.
		public System.Int32 CurrentState { get; set; } 
		public System.Nullable<System.Guid> CurrentStatusId { get; set; } 
		public System.Nullable<System.Guid> CurrentCommStatusId { get; set; } 
		public Enums.Certification Certification { get; set; }
		public System.Nullable<System.Boolean> IsRequisite { get; set; } 
		public System.Nullable<System.Boolean> IsApproved { get; set; } 

		[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
		// Approver, creator and modifier are each recorded twice, once as an employee key and once
		// as an employer key.
		public System.Nullable<System.Guid> ApprovedByEmployeeId { get; set; } 
		public System.Nullable<System.Guid> ApprovedByEmployerId { get; set; } 
		public System.Nullable<System.Guid> CreatedByEmployeeId { get; set; } 
		public System.Nullable<System.Guid> CreatedByEmployerId { get; set; } 
		public System.Nullable<System.Guid> ModifiedByEmployeeId { get; set; } 
		public System.Nullable<System.Guid> ModifiedByEmployerId { get; set; } 
		public System.Nullable<System.Guid> MakeId { get; set; } 

		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	    public System.Int32 Version { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	    public System.Int32 SyncId { get; set; }

		// These four members are non-nullable: a new instance has false for the Booleans and
		// DateTime.MinValue for Timestamp until they are assigned.
		public System.Boolean IsBroadcast { get; set; }

		public System.DateTime Timestamp { get; set; }

		public System.Boolean IsDownload { get; set; }

		public System.Boolean IsDeltaServe { get; set; }
		#endregion Properties
	
	}
}
