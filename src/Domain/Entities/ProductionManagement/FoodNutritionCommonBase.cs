/*
 * Holds the scalar columns of a food nutrition record for FoodNutritionCommon and other types
 * deriving from it. It shares the consent, routing, correlation, state, approval, synchronization
 * and user column groups with the ingredient detail base. It has no transit, barcode or
 * unit-conversion columns, and instead adds a nutrition consent key, a linking key, a weight unit
 * and a nutritional value. Three columns are database-generated identities, filled on insert.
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
    /// Abstract. It implements IFoodNutrition and the generic base interface on top of
    /// MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class FoodNutritionCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IFoodNutrition
    {
		/// <summary>
		/// Key for the FoodNutritionConsent navigation. It is nullable, so that consent is
		/// optional.
		/// </summary>
		public Guid? FoodNutritionConsentId {get;set;}
        
        /// <summary>
        /// Fixed value for this type. The ingredient detail base returns 20109 instead.
        /// </summary>
        public override int EntityKey { get { return 20125; } }
        
        public long? SubcategoryTypeId { get; set; }
        
        /// <summary>
        /// Numbered by the database on insert and read back by EF Core, alongside Version and
        /// SyncId. Code creating a row leaves it at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FoodNutritionNo { get; set; }

        public Guid? NutritionLinkingId { get; set; }

        /// <summary>
        /// No Column type is given, unlike the numeric(18,6) decimals on the ingredient detail.
        /// Precision therefore comes from the provider's default mapping, and no Range check
        /// applies.
        /// </summary>
        public decimal? NutritionalValue { get; set; }
        /// <summary>
        /// Not nullable, which makes the WeightUoM relationship required.
        /// </summary>
        public Guid WeightUoMId { get; set; }
        /// <summary>
        /// Plain int with no range attribute, so zero and negative values pass validation.
        /// </summary>
        public int UnitQuantity { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is its zero member.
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
        /// Int defaulting to 0, with no navigation. Its values are not defined here.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // Approbation columns
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// ApprovedOn is a DateTime with a timestamptz hint, set separately from IsApproved and the
        /// approver keys.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // Data synchronization columns
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId and the Version above are database identities like FoodNutritionNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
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
        /// Key for the ScaleBase navigation, though it sits among the user columns.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }
}
