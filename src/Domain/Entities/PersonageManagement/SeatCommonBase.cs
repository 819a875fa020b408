/*
 * Declares the abstract base for seat records, which holds only scalar columns and foreign-key ids
 * and no navigation properties, grouped by the interface each set satisfies. It repeats the room
 * base's affiliation, routing, correlation, state, approval, versioning, synchronization and audit
 * fields. It adds a scale profile and unit, barcode, seller and linking fields. Database-generated
 * columns, jsonb columns and the Npgsql polygon tie the mapping to PostgreSQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Being abstract, this base is used through subclasses. It lists ISeat and IScaleProfile where
    /// the room base lists IRoom, and the remaining interfaces are the same.
    /// </summary>
    public abstract class SeatCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, ISeat, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// The fixed constant for this entity type, distinct from the room base's 90405.
        /// </summary>
        public override int EntityKey => 90401;

        #region Subcategory fields
        public long? SubcategoryTypeId { get; set; }

        #endregion Subcategory fields

        #region IScaleProfile Members

        /// <summary>
        /// The factor starts at 1, so a seat whose factor is never set keeps 1. The numeric(18,6)
        /// type keeps six decimals and twelve integer digits, so PostgreSQL stores 2.5 as 2.500000
        /// and rounds 0.1234567 to 0.123457. When validated, Range rejects negatives such as -0.5,
        /// but zero passes.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal FactorToUnit { get; set; } = Decimal.One;

        public Guid? ScaleBaseId { get; set; }

        #endregion IScaleProfile Members

        #region "DataFields"

        public Guid? ClassLevelId { get; set; }

        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// This value has the same precision and non-negative range as FactorToUnit, but it is
        /// nullable and has no default, so an unset value is null rather than 1; null passes the
        /// Range check.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public Guid? SellerId { get; set; }

        /// <summary>
        /// The attendee bounds are unvalidated here, as in the room base.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are optional long ids with no navigation here. LinkingMessage is
        /// stored beside a separate optional int key.
        /// </summary>
        public long? LinkInId { get; set; }

        public long? LinkOutId { get; set; }

        public string LinkingMessage { get; set; }

        public int? LinkingMessageLingoKey { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// A seat may have no polygon at all. AdministrativeData below has to hold valid JSON text,
        /// because its column is jsonb.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion "DataFields"

        #region IProposerAffiliation Members

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        #endregion IProposerAffiliation Members

        #region ITransactionAffiliation

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        #endregion ITransactionAffiliation

        #region IObjectAffiliation

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        #endregion IObjectAffiliation

        #region IFlexDataRoute

        /// <summary>
        /// This dictionary is null until assigned and is stored in jsonb, like the room base's
        /// ExtendedData.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion IFlexDataRoute

        #region ITransitRoute Members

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

        #endregion ITransitRoute Members

        #region ICorrelation Members

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation Members

        #region ITrack Members

        public Guid? TrackingNumber { get; set; }

        #endregion ITrack Members

        #region IMassTransitRoute

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion IMassTransitRoute

        #region ITransactionStatus

        /// <summary>
        /// CurrentState is 0 on a new seat and the status ids are null; this base has no
        /// navigations to resolve them.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion ITransactionStatus

        #region IApprobationBase

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        #endregion IApprobationBase

        #region IVersion Members

        /// <summary>
        /// Version and SyncId are both generated by the database on insert and are read back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        #endregion IVersion Members

        #region IDataSynchronization

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable, so it is DateTime.MinValue unless set, and unlike ApprovedOn
        /// it has no timestamptz tag.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region IUserBase

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }
        #endregion IUserBase

        #region IEmployeeBase

        /// <summary>
        /// These employee and employer audit ids sit beside the two user ids above, making six
        /// optional creator and modifier ids in all.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion IEmployeeBase
    }
}
