/*
 * Defines the stored shape of a travel zone in two layers. An abstract base holds scalar columns,
 * country and subdivision ids, a polygon, a radius and JSON data. A concrete class, mapped to
 * TravelManagement.TravelZoneCommon, adds navigation properties tied to those ids by ForeignKey
 * strings. An id in the base and its attribute string in the subclass must change together.
 * Storage details come from types and attributes: jsonb columns, an Npgsql polygon, and
 * database-generated Version and SyncId.
 */
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.TravelManagement
{
    /// <summary>
    /// Abstract; the entity, model and DTO types in this namespace all derive from it, and only the
    /// entity adds navigation properties.
    /// </summary>
    public abstract class TravelZoneCommonBase : MainSubCategoryBaseEntity, ITravelZone
    {
        /// <summary>
        /// Fixed per type: every instance returns the same key, overriding the value from the base
        /// entity.
        /// </summary>
        public override int EntityKey => 40418;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Both nullable and set independently, so either can be present without the other.
        /// </summary>
        public Guid? CountryId { get; set; }
        public Guid? SubdivisionId { get; set; }

        public string Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Npgsql's polygon type, stored in a PostgreSQL polygon column; null means no plan is
        /// stored.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }


        /// <summary>
        /// Nullable int with no unit stated here; null means no radius is set.
        /// </summary>
        public int? ZoneRadius { get; set; }

        /// <summary>
        /// Held as raw text but stored as jsonb, so PostgreSQL rejects a string that is not valid
        /// JSON. Unlike ExtendedData, it is never turned into a dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Declared with new, so it hides an inherited member of the same name; access through the
        /// base type reads the inherited member instead.
        /// </summary>
        public new long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }
        public new long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        public new long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as jsonb, so every value in the dictionary must serialize to JSON; a null
        /// dictionary stores SQL NULL.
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
        /// Non-nullable int that starts at 0 on a new instance.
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
        /// after saving, and SyncId below works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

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
    }

    /// <summary>
    /// Maps to table TravelZoneCommon in schema TravelManagement and implements the generic
    /// main/sub-category contract with SubCategoryCore and Guid.
    /// </summary>
    [Table("TravelZoneCommon", Schema = "TravelManagement")]
    public class TravelZoneCommon : TravelZoneCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Resolved through the long SubcategoryTypeId, while most of the other links here use Guid
        /// ids.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Country and Subdivision are each loaded through their own id, with nothing here linking
        /// one to the other.
        /// </summary>
        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }
        [ForeignKey("SubdivisionId")]
        public ISubdivision Subdivision { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public new IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent links, one per consent id, so a zone can point to three different
        /// consent records.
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
        /// Approval, creation and modification are each tracked by employee and employer links, and
        /// creation and modification also by a user link.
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
