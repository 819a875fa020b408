/*
 * Defines the abstract scalar shape of an animal farm record, stored in PostgreSQL through Npgsql
 * and Entity Framework Core. Its own descriptors are codes, founding date, counts, size, a 2D
 * polygon plan and a jsonb block of administrative data. Alongside these, it repeats the consent,
 * routing, state, approval, synchronization and audit fields of the animal record, and adds
 * user-level audit keys. It declares no navigation properties, so related records appear here only
 * as identifiers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.AnimalManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.AnimalManagement
{
    public abstract class AnimalFarmCommonBase : MainSubCategoryBaseEntity, IAnimalFarm
    {
        /// <summary>
        /// Abstract class with a fixed EntityKey of 60522, which every derived class reports unless
        /// it overrides it.
        /// </summary>
        public override int EntityKey { get => 60522; }
        public long? SubcategoryTypeId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AnimalFarmNo { get; set; }

        /// <summary>
        /// Alpha3Code is text, while AlphaNumericCode is a non-nullable int that defaults to 0 when
        /// not set.
        /// </summary>
        public string Alpha3Code { get; set; }

        public int AlphaNumericCode { get; set; }

        public Guid? LocalAuthorityId { get; set; }

        /// <summary>
        /// Despite its name, EstablishYear holds a full nullable DateTime, so a year-only value
        /// still has to be given a month and a day.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EstablishYear { get; set; }

        /// <summary>
        /// Non-nullable count that starts at 0.
        /// </summary>
        public int NumberOfSubobject { get; set; }

        /// <summary>
        /// Area and volume are nullable decimals, so an unknown size is null rather than zero.
        /// Nothing here ties the volume to the area.
        /// </summary>
        public decimal? AreaSquareMeters { get; set; }

        public decimal? VolumeCubicMeters { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Nullable NpgsqlPolygon struct mapped to PostgreSQL's polygon type. Null means there is
        /// no plan, and no unit for the coordinates is recorded here.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Unlike ExtendedData, which is serialized from a dictionary, this jsonb column is a raw
        /// string. The text must therefore be valid JSON, or PostgreSQL rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #region IEmployees

        #endregion IEmployees

        #region IPrivacyPolicy

        public Guid? PrivacyPolicyId { get; set; }

        #endregion IPrivacyPolicy

        #region IProposerConsent

        public Guid? ProposerConsentId { get; set; }

        #endregion IProposerConsent

        #region IProposerAffiliation

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        #endregion IProposerAffiliation

        #region ITransactionConsent

        public Guid? TransactionConsentId { get; set; }

        #endregion ITransactionConsent

        #region ITransactionAffiliation

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        #endregion ITransactionAffiliation

        #region IObjectConsent

        public Guid? ObjectConsentId { get; set; }

        #endregion IObjectConsent

        #region IObjectAffiliation

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        #endregion IObjectAffiliation


        #region IFlexDataRoute

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion IFlexDataRoute

        #region ITransitRoute

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion ITransitRoute

        #region ICorrelation

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation

        #region ITrack

        public Guid? TrackingNumber { get; set; }

        #endregion ITrack

        #region IMassTransitRoute

        #endregion IMassTransitRoute

        #region ITransactionStatus

        #endregion ITransactionStatus

        #region IStateFul

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion IStateFull

        #region IApprobationBase
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApprobationBase

        #region IDataSynchronization

        /// <summary>
        /// Version and SyncId are generated by the database on insert only, not on update.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not nullable, so it holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region IUserBase

        /// <summary>
        /// Besides the employee and employer audit keys shared with the animal record, this class
        /// also records the creating and modifying user.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IUserBase

        #region Suppliementary


        #endregion Suppliementary
    }

}
