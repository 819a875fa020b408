#if NET8_0_OR_GREATER
using System.Linq.Expressions;
#endif
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.StockManagement
{
    using Base;
    using CategoryManagement;
    using CatalogueManagement;
    using Contracts;
    using Contracts.New;
    using EmployeeManagement;
    using EmployeeManagement.Interface;
    using Enums;
    using Interfaces;
    using Models;
    using Models.ModelCollection;
    using StateManagement;
    using StateManagement.Interface;
    using StockManagement.Interface;
    using System;
    using System.Collections.Generic;
    using UserManagement;
    using UserManagement.Interface;

    public abstract class TangibleArticleCommonBase :
        MainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        ITangibleArticle,
        FenlaLin.Domain.Interfaces.IScaleProfile,
        IVersion,
        ICorrelation,
        ITrack,
        IEmployeeBase,
        IUserBase,
        IApprobationBase,
        IDataSynchronization,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul
    {
        public override int EntityKey => 20800;

        public long? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        [Column(TypeName = "numeric(18,6)")]
        [Range(minimum: 0, maximum: double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public Guid? TangibleArticleConditionId { get; set; }

        public int QuantityIn { get; set; }

        public int QuantityOut { get; set; }

        public int StockQuantity { get; set; }

        public string Icon { get; set; }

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

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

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

        public Guid? ScaleBaseId { get; set; }

        [Column(TypeName = "numeric(18,6)")]
        [Range(minimum: 0, maximum: double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
    }
}
