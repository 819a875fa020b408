/*
 * Holds every scalar column of an ingredient detail record, shared by the entity, the DTOs and the
 * model that derive from it, so a column added here appears in all of them. Attributes give the
 * mapping hints. Column fixes PostgreSQL types such as numeric(18,6) and jsonb, DatabaseGenerated
 * marks values the database fills, and Range bounds the decimals for DataAnnotations validation.
 * Several properties use Npgsql geometric types, which tie the class to the PostgreSQL provider.
 * FoodIngredientDetailCommon supplies the navigations and points its ForeignKey attributes at the
 * *Id properties declared here.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract, so it is used only through derived types. It extends MainSubCategoryBaseEntity and
    /// implements IFoodIngredientDetail next to the generic base interface.
    /// </summary>
    public abstract class FoodIngredientDetailCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IFoodIngredientDetail
    {
        /// <summary>
        /// Fixed value returned by every instance. FoodNutritionCommonBase returns 20125, so the
        /// two types differ here.
        /// </summary>
        public override int EntityKey { get { return 20109; } }
        
        /// <summary>
        /// Typed long?, while most other keys on this class are Guid?. The SubcategoryType
        /// navigation resolves through it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        
        public Guid? GoodId { get; set; }
        public string? Heading { get; set; }
        /// <summary>
        /// Heading and Description each have a nullable int companion, stored as a separate column
        /// from the text.
        /// </summary>
        public int? HeadingLingoKey { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
		/// <summary>
		/// numeric(18,6) allows 18 digits with 6 after the point, so up to 12 before it. PostgreSQL
		/// rounds extra decimals, e.g. 2.1234567 is stored as 2.123457. Range rejects negatives
		/// only where DataAnnotations validation runs, not in the database.
		/// </summary>
		[Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        public bool? IsProductMaterialConsumable { get; set; }
        public bool? IsPercentage { get; set; }
		/// <summary>
		/// Same precision and range as DefaultUnitValue, but not nullable. It starts at 1 rather
		/// than 0 on a new instance, so arithmetic using it does not hit zero unless a caller sets
		/// it.
		/// </summary>
		[Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1;
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero member.
        /// </summary>
        public InfographicType Infographic { get; set; }
        
        // Consent affiliation columns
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

        // Transit columns
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// The locations are NpgsqlPoint values. Distance is an NpgsqlLSeg, a segment between two
        /// points rather than a number. These columns map only on the PostgreSQL provider.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// Start and end are DateTimeOffset values with a timestamptz hint. StartUtc and EndUtc
        /// below are independent auto-properties that nothing here keeps in step with them.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Stored on its own and not computed from the start and end values.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; } = false;
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        // Flex route columns
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // TransitRoute columns
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }

        // MassTransit columns
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// ExpirationTime is a DateTime, not a DateTimeOffset like the transit times, so it carries
        /// no offset of its own.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // Other columns
        public int? AccountingKey { get; set; }

        // Correlation columns
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        // State columns
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Plain int rather than a key, defaulting to 0. Its values are not defined in this class.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // Approbation columns
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// These two keys back the approval navigations. IsApproved and ApprovedOn are set
        /// independently of them.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // Data synchronization columns
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version above and SyncId are both marked Identity, so the database fills them on insert
        /// and EF Core reads them back. Code creating a row leaves them at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // Users columns
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// Key for the ScaleBase navigation, placed among the user columns although it is not a
        /// user reference.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }
}
