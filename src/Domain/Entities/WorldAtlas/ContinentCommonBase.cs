/*
 * Declares the scalar columns shared by every continent shape. ContinentCommon adds entity
 * navigations, ContinentCommonDto adds short-DTO navigations, and ContinentCommonModel and
 * ContinentCommonShortDto add nothing. Columns are grouped by the interfaces listed on the class:
 * continent data, consent and affiliation keys, message routing, correlation and tracking, state,
 * approval, synchronization and audit. Most keys are nullable, so a row can exist with no links
 * set. Non-nullable members fall back to their CLR defaults when left unset.
 */
using NpgsqlTypes;
using System.Collections.Generic;
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a base entity in the database for the continent.
    /// </summary>
    public abstract partial class ContinentCommonBase : MainSubCategoryBaseEntity
                , IContinent, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute
                , ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        #region IBaseEntity


        /// <summary>
        /// The override returns a fixed constant, 60700 here and 60701 in CountryCommonBase, so the
        /// two shown types never share a value.
        /// </summary>
        public override int EntityKey { get => 60700; }

        #endregion IBaseEntity


        #region IContinent

        public long? SubcategoryTypeId { get; set; }                               

        public string ContinentAlpha2Code { get; set; }                               

        public string ImagePath { get; set; }            
        public string Icon { get; set; }                               

        /// <summary>
        /// Infographic is a non-nullable enum, so an unset instance holds the enum's zero value.
        /// SpacePlan2D is a nullable NpgsqlPolygon, where null means no plan.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// The property is typed as string but stored in a PostgreSQL jsonb column. The database
        /// accepts only text that parses as JSON, while a null string is stored as SQL null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion IContinent


        #region IAttributeIsolation

        public Guid? PrivacyPolicyId { get; set; }

        #endregion IAttributeIsolation


        #region IProposerAffiliation

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }


        public long? ProposerKey { get; set; }

        #endregion IProposerAffiliation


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


        #region INavigationAccessPath

        /// <summary>
        /// ExtendedData is a string-keyed dictionary of arbitrary values mapped to a single jsonb
        /// column rather than to separate columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion INavigationAccessPath


        #region IFlexDataRoute


        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }


        /// <summary>
        /// Headers is one string rather than a collection, so any set of headers has to be packed
        /// into a single text value.
        /// </summary>
        public string Headers { get; set; }

        #endregion IFlexDataRoute


        #region ITransitRoute
        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        #endregion ITransitRoute


        #region ICorrelation

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation


        #region ITrack

        public Guid? TrackingNumber { get; set; }

        #endregion ITrack


        #region State

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is the only non-nullable member of the state group and is 0 on a new
        /// instance. The status and communication-status links beside it are separate nullable
        /// keys.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion State


        #region IApprobationBase

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApprobationBase


        #region IDataSynchronization

        /// <summary>
        /// With Identity generation, EF Core omits a value left at 0 from the insert and reads the
        /// database-generated one back. A non-zero value set before saving is sent as it stands.
        /// The same rule applies to SyncId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is a non-nullable DateTime, so an instance that never sets it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization


        #region IEmployeeBase

        /// <summary>
        /// The four audit keys are independent nullable Guids, so a row may name an employee
        /// without an employer, or the reverse.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IEmployeeBase
    }
}
