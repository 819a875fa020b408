/*
 * Defines the stored shape of a capacity record in two layers. An abstract base holds the scalar
 * columns and nullable ids. A concrete class, mapped to the TransportManagement.CapacityCommon
 * table, adds navigation properties, and each one names its id in the base through a ForeignKey
 * string. Renaming an id in the base therefore means editing the matching attribute in the
 * subclass. Storage behaviour comes from attributes: numeric and jsonb column types,
 * database-generated Version and SyncId, and Range checks on the two decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.TransportManagement
{
    /// <summary>
    /// Abstract, so it is only used through subclasses, which inherit these columns without the
    /// navigation properties; those are declared only in CapacityCommon.
    /// </summary>
    public abstract class CapacityCommonBase : MainSubCategoryBaseEntity, ICapacity
    {
        /// <summary>
        /// Fixed per type: every instance returns the same key whatever its data, overriding the
        /// value from the base entity.
        /// </summary>
        public override int EntityKey => 40010;

        public long? SubcategoryTypeId { get; set; }

        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// Stored as numeric(18,6), which allows up to 12 digits before the point and 6 after, so
        /// 1.2345678 is stored as 1.234568. Range rejects negative values when validated, and a
        /// null value passes the check.
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance starts at 0 until it is set.
        /// </summary>
        public int TotalNumberOfUnits { get; set; }

        public string Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }


        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Declared with new, so it hides an inherited member of the same name; code holding the
        /// object through its base type reads the inherited member, not this nullable one.
        /// </summary>
        public new long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// Hidden with new in the same way as ProposerKey.
        /// </summary>
        public new long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Hidden with new in the same way as ProposerKey.
        /// </summary>
        public new long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so every value placed in the dictionary must
        /// serialize to JSON; a null dictionary stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic>? ExtendedData { get; set; }

        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The timestamptz name is attached only as DataType metadata; the property itself stays a
        /// nullable DateTime.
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
        /// Non-nullable int that starts at 0 on a new instance, separate from the two nullable
        /// status ids that follow.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert; EF Core reads the generated value back
        /// into the property after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Database-generated on insert, in the same way as Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }


        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// Defaults to 1 rather than 0, so an instance saved without setting it carries a factor of
        /// 1. It shares the numeric(18,6) storage and non-negative Range of DefaultUnitValue but
        /// cannot be null.
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = Decimal.One;
    }

    /// <summary>
    /// Maps to table CapacityCommon in schema TransportManagement and implements the generic
    /// main/sub-category contract with SubCategoryCore and Guid.
    /// </summary>
    [Table("CapacityCommon", Schema = "TransportManagement")]
    public class CapacityCommon : CapacityCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Declared with new, so it hides the inherited member of this name with one typed as
        /// SubCategoryCore; it is resolved through the long SubcategoryTypeId rather than a Guid.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public new SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Loaded through ScaleBaseId; the other unit ids in the base have no navigation declared
        /// in this class.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public new IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent links, each with its own id column, so one row can point to up to
        /// three different consent records.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification are each tracked by both an employee link and an
        /// employer link, and creation and modification also by a user link.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
