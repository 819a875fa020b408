/*
 * Abstract base for a user's recorded body dimension. It holds scalar columns that link a user, a
 * body part and a barcode to a measured value and the units it is expressed in. It also carries
 * the same routing, state, approval, sync and audit columns as the human body part base, plus
 * user-based audit ids. It has no navigation properties and no logic, and EntityKey 30402 marks
 * the type.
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
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
	public abstract class UserBodyDimensionCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, IUserBodyDimension, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
	{
		public override int EntityKey => 30402;
		public Nullable<Int64> SubcategoryTypeId { get; set; }
		public Nullable<System.Guid> UserId { get; set; }
		/// <summary>
		/// Nullable, so a dimension can be stored without a body part; nothing here checks it
		/// against a HumanBodyPartCommon row.
		/// </summary>
		public Nullable<System.Guid> HumanBodyPartId { get; set; }
		public Nullable<System.Guid> BarcodeId { get; set; }

		public Nullable<System.Guid> ScaleUnitId { get; set; }

		/// <summary>
		/// Scale, unit and base unit ids sit beside ScaleBaseId and FactorToUnit below; nothing in
		/// this class converts between them.
		/// </summary>
		public Nullable<System.Guid> UnitId { get; set; }

		public Nullable<System.Guid> BaseUnitId { get; set; }

		/// <summary>
		/// Stored as numeric(18,6), which allows up to 12 digits before the point and 6 after, so
		/// 1.2345678 is kept as 1.234568. Range rejects negative values when validated, while null
		/// passes.
		/// </summary>
		[Column(TypeName = "numeric(18,6)")]
		[Range(0d, double.MaxValue)]
		public Nullable<decimal> DefaultUnitValue { get; set; }

		/// <summary>
		/// Non-nullable, so an unset measurement is 0, and it has no Range or column type of its
		/// own.
		/// </summary>
		public decimal Measurement { get; set; }

		public string Icon { get; set; }

		public InfographicType Infographic { get; set; }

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

		[Column(TypeName = "jsonb")]
		public Dictionary<string, object> ExtendedData { get; set; }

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
		public Nullable<bool> IsApproved { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> ApprovedOn { get; set; }
		public Nullable<System.Guid> ApprovedByEmployeeId { get; set; }
		public Nullable<System.Guid> ApprovedByEmployerId { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		/// <summary>
		/// Creation and modification are tracked both by user id and by employee and employer ids;
		/// all are optional, and none is required over the others.
		/// </summary>
		public Nullable<System.Guid> CreatedByUserId { get; set; }

		public Nullable<System.Guid> ModifiedByUserId { get; set; }
		public Nullable<System.Guid> CreatedByEmployeeId { get; set; }

		public Nullable<System.Guid> CreatedByEmployerId { get; set; }

		public Nullable<System.Guid> ModifiedByEmployeeId { get; set; }

		public Nullable<System.Guid> ModifiedByEmployerId { get; set; }
		public Nullable<System.Guid> ScaleBaseId { get; set; }

		/// <summary>
		/// Starts at 1 on a new instance, so the factor is neutral until set. The same
		/// numeric(18,6) type and non-negative Range as DefaultUnitValue apply here, and 0 passes
		/// the check.
		/// </summary>
		[Column(TypeName = "numeric(18,6)")]
		[Range(0d, double.MaxValue)]
		public decimal FactorToUnit { get; set; } = 1;
	}
}
