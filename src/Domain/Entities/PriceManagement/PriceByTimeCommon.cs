/*
 * Defines the stored shape of a price-by-time record in two layers. PriceByTimeCommonBase is an
 * abstract class over MainSubCategoryBaseEntity that holds the scalar columns: nullable keys to
 * related records, message-routing and correlation values, state flags, approval and audit keys,
 * synchronization counters and a scale factor. PriceByTimeCommon adds navigation properties, and
 * each one is tied by a [ForeignKey] name to one of those keys. The DTO, model and short DTO
 * classes derive from the base alone. Column attributes fix the database types, using
 * numeric(18,6) for decimals and jsonb for extended data.
 */
using FenlaLin.Domain.Entities.PriceManagement.Interface;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// ایجاد  وموجودیت نصف و نیمه
    /// پدران براساس زمان در دسترس
    /// </summary>
    public abstract class PriceByTimeCommonBase : MainSubCategoryBaseEntity
        , IPriceByTime
        , IScaleProfile
        , INavigationAccessPath
        , IObjectAffiliation
        , ITransactionAffiliation
        , IProposerAffiliation
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , ITransactionStatus
        , IStateFul
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        #region Key

        /// <summary>
        /// This is a fixed constant per type. Every subclass of this base, whether entity, DTO or
        /// model, reports the same key, and no instance can change it.
        /// </summary>
        public override int EntityKey => 11208;

        #endregion Key
        #region IMainSubCategoryBaseEntityBase

        /// <summary>
        /// Unlike the Guid keys around it, this one is a long. The SubcategoryType navigation binds
        /// to it by name, so its type must stay compatible with the key of SubCategoryCore.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// No navigation in PriceByTimeCommon names these four keys, so only their raw values
        /// travel with the record.
        /// </summary>
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// واحد قیمت قابل تبدیل به مقیاس قیمتی نیست
        /// سرانه است نه
        /// ضریبی از آن
        /// واحد قیمت - واحد بارکد مشخص کننده ایتم بارکدی است
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public Guid? PriceId { get; set; }

        

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion IMainSubCategoryBaseEntityBase


        #region ISecurityPolicyField

        public Guid? PrivacyPolicyId { get; set; }

        #endregion ISecurityPolicyField

        #region IConsentAffiliationField
        /// <summary>
        /// Each affiliation stores a consent key, which PriceByTimeCommon links to a consent.
        /// Beside it sit the subject's Guid and a long key, and no navigation here uses either of
        /// them.
        /// </summary>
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
        #region IFlexDataRouteField
        /// <summary>
        /// Held as a single jsonb column, so entries can vary from row to row without schema
        /// changes; null leaves the column empty.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IFlexDataRouteField
        #region ITransitRouteField
        /// <summary>
        /// All routing and message fields are nullable, so a record that is never sent can leave
        /// every one of them null.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        #endregion ITransitRouteField
        #region IMessageQueueingBrokerField
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion IMessageQueueingBrokerField
        #region ICorrelationField
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }
        #endregion ICorrelationField
        #region ITrackField

        public Guid? TrackingNumber { get; set; }

        #endregion ITrackField

        #region IStateFul

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// This is non-nullable, so it starts at 0, and it is kept apart from CurrentStatusId.
        /// Nothing in these classes keeps the integer state and the status key in agreement.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// The kind flags are nullable, so null (not stated) differs from false. Certification is a
        /// non-nullable enum and starts at its zero member.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        #endregion

        #region IApprobationBase
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApprobationBase

        #region IDataSynchronization
        /// <summary>
        /// When left at 0 on a new entity, the database supplies the value as the row is inserted
        /// and EF Core reads it back; SyncId works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Unlike the other times here, it is non-nullable and has no timestamptz annotation, so an
        /// unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion
         #region IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion IEmployeeBase
        #region IScaleProfile
        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        ///1
        ///0.001 
        ///1000
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1;
        #endregion IScaleProfile
    }
    /// <summary>
    /// Every [ForeignKey] string below names a key property by text, so renaming a key in the base
    /// without updating the matching string breaks the relationship.
    /// </summary>
    public class PriceByTimeCommon : PriceByTimeCommonBase
        , IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region IMainSubCategoryBaseEntity

        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore; the separate keys let EF
        /// Core keep them as two relationships.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey("PriceId")]
        public IPrice Price { get; set; }

        

        #endregion
        #region ISecurityPolicy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion ISecurityPolicy

        #region IConsentAffiliation
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion IConsentAffiliationsional

        #region IStateFul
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
        #endregion
        #region IApprobationBase


        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion IApprobationBase

        #region IEmployeeBase
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
}
