/*
 * Defines one shared set of scalar columns for a unit-of-measurement record and four shapes built
 * on it. The abstract base carries identifiers, jsonb fields, approval and audit keys, sync
 * counters and UI defaults. The entity class adds navigation properties, each bound to one of
 * those keys by ForeignKey name. The DTO swaps those navigations for short DTOs under the same
 * names, and the short DTO and model classes carry only the inherited columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
	/// <summary>
	/// All four classes below derive from this one, so a column added or removed here changes the
	/// entity, the DTO, the short DTO and the model at once.
	/// </summary>
	public abstract class UnitOfMeasurementCommonBase : MainSubCategoryBaseEntity, IUnitOfMeasurement
	{
		/// <summary>
		/// Уникальный идентификатор типа сущности.
		/// 🔒 Запрещено изменять.
		/// </summary>
		public override int EntityKey => 20744; // Do not change!

		/// <summary>
		/// The entity class binds this key to its SubcategoryType navigation; the SubcategoryId key
		/// used by SubCategory comes from MainSubCategoryBaseEntity instead.
		/// </summary>
		public long? SubcategoryTypeId { get; set; }
		public decimal Unit { get; set; }
		public string? Symbol { get; set; }
		public string? SystemOfUnits { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
		public CardView CardView { get; set; }
		
		/// <summary>
		/// Kept as a raw string mapped to a PostgreSQL jsonb column, so this class neither parses
		/// nor checks the JSON it holds.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? GUI { get; set; }

		// ========================= ОПЕРАЦИОННЫЕ АТРИБУТЫ =========================

		public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId { get; set; }
		public long? ProposerKey { get; set; }

		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }
		public long? TransactionKey { get; set; }

		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }
		public long? ObjectAffiliationKey { get; set; }

		// ========================= РАСШИРЕНИЕ =========================

		[Column(TypeName = "jsonb")]
		public Dictionary<string, object?>? ExtendedData { get; set; }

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

		public bool? IsProducer { get; set; }
		public bool? IsDistributor { get; set; }
		public bool? IsRetailer { get; set; }
		public bool? IsCustomer { get; set; }

		/// <summary>
		/// Unlike the nullable status ids below, CurrentState is a non-nullable int, so a new
		/// instance starts at 0.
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

		/// <summary>
		/// Version and SyncId are marked as database-generated identity values, so on insert the
		/// database assigns them rather than whatever the code has set.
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
		/// These initializers run for every derived shape, so a new entity or DTO starts at
		/// WizLoop, MergeComponent and MultiView rather than each enum's zero value.
		/// </summary>
		public NextNode NextNode { get; set; } = NextNode.WizLoop;
		public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
		public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

		public bool? IsSystemSupply { get; set; }
	}

	/// <summary>
	/// Each navigation here names its key property through nameof, so renaming a key in the base
	/// class keeps the pairing intact. Most navigations are typed as interfaces such as IConsent,
	/// IStatus or IEmployee rather than concrete classes.
	/// </summary>
	public class UnitOfMeasurementCommon : UnitOfMeasurementCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		[ForeignKey(nameof(SubcategoryTypeId))]
		public SubCategoryCore? SubcategoryType { get; set; }

		/// <summary>
		/// SubcategoryId is declared in MainSubCategoryBaseEntity, not in
		/// UnitOfMeasurementCommonBase.
		/// </summary>
		[ForeignKey(nameof(SubcategoryId))]
		public SubCategoryCore? SubCategory { get; set; }

		[ForeignKey(nameof(ProposerConsentId))]
		public IConsent? ProposerConsent { get; set; }

		[ForeignKey(nameof(TransactionConsentId))]
		public IConsent? TransactionConsent { get; set; }

		[ForeignKey(nameof(ObjectConsentId))]
		public IConsent? ObjectConsent { get; set; }

		[ForeignKey(nameof(CurrentStatusId))]
		public IStatus? CurrentStatus { get; set; }

		[ForeignKey(nameof(CurrentCommStatusId))]
		public ICommStatus? CurrentCommStatus { get; set; }

		/// <summary>
		/// Approval, creation and modification each keep a separate employee key and employer key
		/// with their own navigation, so one can be set while the other stays null.
		/// </summary>
		[ForeignKey(nameof(ApprovedByEmployeeId))]
		public IEmployee? ApprovedByEmployee { get; set; }

		[ForeignKey(nameof(ApprovedByEmployerId))]
		public IEmployer? ApprovedByEmployer { get; set; }

		[ForeignKey(nameof(CreatedByEmployeeId))]
		public IEmployee? CreatedByEmployee { get; set; }

		[ForeignKey(nameof(CreatedByEmployerId))]
		public IEmployer? CreatedByEmployer { get; set; }

		[ForeignKey(nameof(ModifiedByEmployeeId))]
		public IEmployee? ModifiedByEmployee { get; set; }

		[ForeignKey(nameof(ModifiedByEmployerId))]
		public IEmployer? ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Each navigation is replaced by a short DTO that keeps the entity's property name, which
	/// lines the two shapes up member by member.
	/// </summary>
	public class UnitOfMeasurementCommonDto : UnitOfMeasurementCommonBase
	{
		public SubCategoryCoreShortDto? SubcategoryType { get; set; }
		public SubCategoryCoreShortDto? SubCategory { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		public StatusCommonShortDto? CurrentStatus { get; set; }
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Both classes add no members, so they carry the inherited columns and the UI defaults but no
	/// related-object references.
	/// </summary>
	public class UnitOfMeasurementCommonShortDto : UnitOfMeasurementCommonBase { }
	public class UnitOfMeasurementCommonModel : UnitOfMeasurementCommonBase { }
}
