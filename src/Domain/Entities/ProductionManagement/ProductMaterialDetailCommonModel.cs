/*
 * Defines one record type in several shapes that share a single set of stored columns. The
 * abstract base holds every scalar column, including PostgreSQL-specific ones (jsonb, point and
 * line-segment types through Npgsql). The entity class adds navigation properties, each bound by a
 * ForeignKey attribute to one of those scalar id columns. The full DTO exposes the same navigation
 * names, but typed as short DTOs of the related records, while the short DTO and the model add
 * nothing. Because all four share the base, a column added there appears in every shape at once.
 */
#region << Using >>
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
#endregion
namespace FenlaLin.Domain.Entities.ProductionManagement
{
    #region << ProductMaterialDetailCommonBase >>
    /// <summary>
    /// Abstract, so only its four derived shapes are ever created, and all of them share this
    /// column list.
    /// </summary>
    public abstract class ProductMaterialDetailCommonBase :
    MainSubCategoryBaseEntity,
    IMainSubCategoryBaseEntityBase,
    IMainSubCategoryBaseEntityBase<Guid>,
    Interface.IProductMaterialDetail,
    INavigationAccessPath
    {
        /// <summary>
        /// Overrides the inherited key with a fixed value that no derived class overrides again, so
        /// the entity, both DTOs and the model all report the same key.
        /// </summary>
        public override int EntityKey => 20107;
        /// <summary>
        /// Declared as long?, unlike the Guid? ids below, and used as the foreign key of the
        /// entity's SubcategoryType navigation.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }
        public Guid? MaterialLinkingId { get; set; }
        public Guid? ChoiceLabelId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Non-nullable, so a record that never sets a price stores 0 rather than null.
        /// </summary>
        public decimal PriceSubtotal { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero member rather than null.
        /// </summary>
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
        /// Held as a plain string but stored as jsonb, so the text must be valid JSON for
        /// PostgreSQL to accept the insert or update.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// Nullable Npgsql point structs that map to the PostgreSQL point type, each holding an X/Y
        /// pair.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A line segment between two points, not a numeric length, despite being stored alongside
        /// the location points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Nothing in this class derives the duration, slot count or shift count from StartDateTime
        /// and EndDateTime, so each is stored exactly as set.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        /// <summary>
        /// The explicit false matches the bool default, so objects built without setting it stay
        /// non-all-day.
        /// </summary>
        public bool IsAllDayEvent { get; set; } = false;
        /// <summary>
        /// Kept apart from StartDateTime and EndDateTime, with no conversion between them here;
        /// TimeZoneId is not applied to either pair automatically.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// Values are typed object, so after a round trip through JSON their runtime types depend
        /// on the serializer rather than on what was originally stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Message-routing fields (exchange, routing key, reply queue, priority, persistence,
        /// expiry) kept on the record itself. Headers is a single string, not a collection.
        /// </summary>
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
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable int, defaulting to 0, held next to the nullable status ids. The two are not
        /// tied together here.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        /// <summary>
        /// Both are nullable, so null, false and true are three distinct stored states, and
        /// ApprovedOn is not set automatically when IsApproved changes.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Both are marked as database-generated identity values, so EF Core treats them as
        /// produced on insert and reads the generated numbers back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit ids recorded separately for user, employee and employer on both creation and
        /// modification. Each pairs with a navigation of the same stem in the entity class.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    #endregion
    #region << ProductMaterialDetailCommon >>
    /// <summary>
    /// Persisted entity: each navigation below is typed as an interface and tied to its key column
    /// by the name passed to ForeignKey. ProposerId, TransactionId and ObjectId have no navigation
    /// here.
    /// </summary>
    public class ProductMaterialDetailCommon :
    ProductMaterialDetailCommonBase
    {
        #region << Associations >>
        #region << ProductMaterialDetailCommon >>
        /// <summary>
        /// SubcategoryType and SubCategory point at the same related type. They are distinguished
        /// only by the key column named in each attribute.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("GoodId")]
        public Interface.IGood? Good { get; set; }
        [ForeignKey("MaterialLinkingId")]
        public ILinkingKey? MaterialLinking { get; set; }
        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share IConsent and differ only in their key columns, so
        /// each must name its own id or they would resolve to the same relation.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }
    #endregion
    #region << ProductMaterialDetailCommonDto >>
    /// <summary>
    /// Carries all base columns plus a short DTO for each related record, using the entity's
    /// navigation names so that each property lines up with its entity counterpart by name.
    /// </summary>
    public class ProductMaterialDetailCommonDto :
    ProductMaterialDetailCommonBase
    {
        #region << Associations >>
        #region << ProductMaterialDetailCommon >>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
        public GoodCommonShortDto? Good { get; set; }
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto? MaterialLinking { get; set; }
        public FenlaLin.Domain.Entities.WizardManagement.ChoiceCommonShortDto? ChoiceLabel { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }
    #endregion
    #region << ProductMaterialDetailCommonShortDto >>
    /// <summary>
    /// Adds no members, so it carries only the base scalar columns and ids, with no nested related
    /// records.
    /// </summary>
    public class ProductMaterialDetailCommonShortDto :
    ProductMaterialDetailCommonBase
    {
    }
    #endregion
    #region << ProductMaterialDetailCommonModel >>
    /// <summary>
    /// Like the short DTO, it adds nothing beyond the inherited columns.
    /// </summary>
    public class ProductMaterialDetailCommonModel :
    ProductMaterialDetailCommonBase
    {
    }
    #endregion
}
