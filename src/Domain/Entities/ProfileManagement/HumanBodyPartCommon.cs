/*
 * Defines the stored shape of a human body part record in two layers. HumanBodyPartCommonBase
 * holds only scalar columns: optional ids for related records, message routing and tracing fields,
 * state and approval fields, and sync and audit fields. HumanBodyPartCommon adds navigation
 * properties, each tied by a ForeignKey attribute to one of those ids. The Dto, Model and ShortDto
 * types in this folder also derive from the same base, so all of them share exactly these columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
	/// <summary>
	/// Abstract, so it is never created directly; its own members are plain auto-properties with no
	/// checks, so any value, including null, is accepted.
	/// </summary>
	public abstract class HumanBodyPartCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, IHumanBodyPart, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
	{

			/// <summary>
			/// Fixed per type, not per row: every instance of any subclass returns 30403, while the
			/// user body dimension base returns 30402, so the two can be told apart by this key.
			/// </summary>
			public override int EntityKey => 30403;

			public Nullable<Int64> SubcategoryTypeId { get; set; }

			public string Icon { get; set; }

			public InfographicType Infographic { get; set; }

			/// <summary>
			/// These ids are nullable, which under EF Core conventions makes each matching
			/// relationship optional, so a row may have no policy, consent, proposer, transaction
			/// or object attached.
			/// </summary>
			public Nullable<System.Guid> PrivacyPolicyId { get; set; }

			public Nullable<System.Guid> ProposerConsentId { get; set; }

			public Nullable<System.Guid> ProposerId { get; set; }

			public Nullable<Int64> ProposerKey { get; set; }

			public Nullable<System.Guid> TransactionConsentId { get; set; }

			public Nullable<System.Guid> TransactionId { get; set; }

			public Nullable<Int64> TransactionKey { get; set; }

			public Nullable<System.Guid> ObjectConsentId { get; set; }

			public Nullable<System.Guid> ObjectId { get; set; }

			public Nullable<Int64> ObjectAffiliationKey { get; set; }

			/// <summary>
			/// Free-form keyed values kept in one PostgreSQL jsonb column, so adding a key needs no
			/// schema change.
			/// </summary>
			[Column(TypeName = "jsonb")]
			public Dictionary<string, object> ExtendedData { get; set; }

			/// <summary>
			/// Routing fields are plain columns: Headers is one string rather than a collection,
			/// and Priority, IsPersisted and ExpirationTime are nullable, so "not set" stays
			/// distinct from zero or false.
			/// </summary>
			public string ExchangeName { get; set; }
			public string RoutingKey { get; set; }
			public string Headers { get; set; }
			public string MessageType { get; set; }
			public Nullable<int> Priority { get; set; }
			public string ReplyToQueue { get; set; }
			public Nullable<bool> IsPersisted { get; set; }
			[DataType("timestamptz")]
			public Nullable<DateTime> ExpirationTime { get; set; }
			public Nullable<int> AccountingKey { get; set; }
			public Nullable<System.Guid> ParentCorrelationId { get; set; }
			public Nullable<System.Guid> CorrelationId { get; set; }
			public Nullable<System.Guid> TrackingNumber { get; set; }

			public Nullable<System.Guid> ActionId { get; set; }

			public Nullable<System.Guid> EventId { get; set; }

			public Nullable<System.Guid> ActivityId { get; set; }

			public Nullable<System.Guid> ContractId { get; set; }
			public int CurrentState { get; set; }

			public Nullable<System.Guid> CurrentStatusId { get; set; }

			public Nullable<System.Guid> CurrentCommStatusId { get; set; }
			public Certification Certification { get; set; }
			public Nullable<bool> IsRequisite { get; set; }
			/// <summary>
			/// Nullable, so null (no decision recorded) stays distinct from false; nothing here
			/// keeps ApprovedOn or the approver ids in step with it.
			/// </summary>
			public Nullable<bool> IsApproved { get; set; }
			[DataType("timestamptz")]
			public Nullable<DateTime> ApprovedOn { get; set; }

			public Nullable<System.Guid> ApprovedByEmployeeId { get; set; }

			public Nullable<System.Guid> ApprovedByEmployerId { get; set; }


			/// <summary>
			/// EF Core treats Version and SyncId as identity values, so the database fills them on
			/// insert when they are left at 0, and EF reads the generated values back.
			/// </summary>
			[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
			public int Version { get; set; }
			[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
			public int SyncId { get; set; }
			public bool IsBroadcast { get; set; }
			public DateTime Timestamp { get; set; }
			public bool IsDownload { get; set; }
			public bool IsDeltaServe { get; set; }

			public Nullable<System.Guid> CreatedByEmployeeId { get; set; }

			public Nullable<System.Guid> CreatedByEmployerId { get; set; }

			public Nullable<System.Guid> ModifiedByEmployeeId { get; set; }

			public Nullable<System.Guid> ModifiedByEmployerId { get; set; }
	}

	/// <summary>
	/// The stored entity: it restates its key interfaces with concrete type arguments and adds the
	/// related-record objects.
	/// </summary>
	public class HumanBodyPartCommon : HumanBodyPartCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>
	{
			/// <summary>
			/// ForeignKey on a navigation names the scalar property that holds its key, so setting
			/// SubcategoryTypeId alone links the row, and loading SubcategoryType fills the object.
			/// </summary>
			[ForeignKey("SubcategoryTypeId")]
			public SubCategoryCore SubcategoryType { get; set; }

			[ForeignKey("SubcategoryId")]
			public SubCategoryCore SubCategory { get; set; }

			[ForeignKey("PrivacyPolicyId")]
			public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

			[ForeignKey("ProposerConsentId")]
			public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

			[ForeignKey("TransactionConsentId")]
			public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

			[ForeignKey("ObjectConsentId")]
			public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

			[ForeignKey("ActionId")]
			public StateManagement.Interface.IAction Action { get; set; }

			[ForeignKey("EventId")]
			public StateManagement.Interface.IEvent Event { get; set; }

			[ForeignKey("ActivityId")]
			public StateManagement.Interface.IActivity Activity { get; set; }

			[ForeignKey("ContractId")]
			public StateManagement.Interface.IContract Contract { get; set; }

			[ForeignKey("CurrentStatusId")]
			public StateManagement.Interface.IStatus CurrentStatus { get; set; }

			[ForeignKey("CurrentCommStatusId")]
			public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

			/// <summary>
			/// Approval, creation and modification each keep both an employee and an employer link,
			/// and neither is required.
			/// </summary>
			[ForeignKey("ApprovedByEmployeeId")]
			public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

			[ForeignKey("ApprovedByEmployerId")]
			public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

			[ForeignKey("CreatedByEmployeeId")]
			public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

			[ForeignKey("CreatedByEmployerId")]
			public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

			[ForeignKey("ModifiedByEmployeeId")]
			public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

			[ForeignKey("ModifiedByEmployerId")]
			public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
	}
}
