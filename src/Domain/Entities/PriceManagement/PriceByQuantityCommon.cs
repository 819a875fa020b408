/*
 * Defines the quantity-based price record as an abstract base that declares the scalar columns,
 * plus four subclasses that differ in how they carry related records. The base groups its fields
 * into unit and price links, policy and consent ids, messaging data, tracking ids, permission
 * flags and audit data. Most fields are nullable, so a row can be saved with only the links it
 * needs. PriceByQuantityCommon adds EF Core navigations bound to those ids by ForeignKey, and
 * PriceByQuantityCommonDto replaces them with short DTOs under the same names. The short DTO and
 * the model add nothing, and the Range checks on the base apply to all four.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using MongoDB.Bson;

using Newtonsoft.Json;

using NetTopologySuite.Geometries;

using FenlaLin.Extensions;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.ProfileManagement;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.PriceManagement.Interface;


namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Abstract, so only the subclasses are created. SubcategoryId is not declared here; it comes
    /// from the MainSubCategoryBaseEntity chain, and the entity's SubCategory navigation refers to
    /// it.
    /// </summary>
    public abstract class PriceByQuantityCommonBase : MainSubCategoryBaseEntity,
        IPriceByQuantity, IScaleProfile
    {
        /// <summary>
        /// Returns the same fixed key for every instance, overriding the base class value; none of
        /// the subclasses override it again.
        /// </summary>
        public override int EntityKey => 11214;


        /// <summary>
        /// Stored as numeric(18,6): at most 12 digits before the point and 6 after, so 0.1234567 is
        /// saved as 0.123457. Range rejects negative values during validation, and the initializer
        /// makes a new record start at 1, not 0.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;

        /// <summary>
        /// This id is long?, while the other link ids are Guid?. A null in any of them leaves the
        /// matching navigation empty, which makes that relationship optional.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? MerchandiseId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// Same numeric(18,6) storage as FactorToUnit, but nullable. Range treats null as valid, so
        /// only a present negative value fails.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public Guid? PriceId { get; set; }




        #region Common Data

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #region Policy Data

        /// <summary>
        /// Each consent id sits beside the id and key of the party it covers: proposer, transaction
        /// and object. Only the three consent ids have navigations in the entity; the other ids and
        /// keys are plain stored values.
        /// </summary>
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

        #endregion

        #region Messaging Data

        /// <summary>
        /// Mapped to one jsonb column, so any number of keys live inside the row as a single JSON
        /// document rather than as separate columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion

        #region Track Data

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }


        /// <summary>
        /// The only non-nullable field in the tracking group, so a record that never sets it is
        /// saved with state 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region Permision Data

        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        #endregion

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Generated by the database on insert. While it holds the CLR default of 0, EF Core leaves
        /// it out of the insert and reads back the assigned value; SyncId below follows the same
        /// rule.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These four fields are not nullable, so an unset record saves false for the flags and
        /// DateTime.MinValue for Timestamp.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        /// <summary>
        /// Declared outside the regions but used like the other link ids: the entity's ScaleBase
        /// navigation binds to it.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }

    /// <summary>
    /// Entity form. It closes IMainSubCategoryBaseEntity over SubCategoryCore, the type of both
    /// subcategory navigations.
    /// </summary>
    public class PriceByQuantityCommon : PriceByQuantityCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Bound to the long? SubcategoryTypeId declared in the base, while SubCategory below uses
        /// the inherited SubcategoryId.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(CatalogueId))]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey(nameof(MerchandiseId))]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey(nameof(CurrencyId))]
        public ICurrency Currency { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey(nameof(PriceId))]
        public IPrice Price { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three IConsent navigations. The ForeignKey on each keeps EF Core from treating them as
        /// one ambiguous relationship.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }



        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }


        #region Common Data

        /// <summary>
        /// The approval, creation and modification links resolve through the ids declared in the
        /// base's Common Data region.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Inherits every scalar column and swaps each navigation for its short DTO under the same
    /// name. The ids and the nested objects therefore describe the same records.
    /// </summary>
    public class PriceByQuantityCommonDto : PriceByQuantityCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        public MerchandiseCommonShortDto Merchandise { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PriceCommonShortDto Price { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }



        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }


        #region Common Data

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty: only the base fields, including ExtendedData and the messaging data, with no nested
    /// related records.
    /// </summary>
    public class PriceByQuantityCommonShortDto : PriceByQuantityCommonBase
    {

    }

    /// <summary>
    /// Also empty; it has the same members as the short DTO and differs only in type.
    /// </summary>
    public class PriceByQuantityCommonModel : PriceByQuantityCommonBase
    {

    }
}
