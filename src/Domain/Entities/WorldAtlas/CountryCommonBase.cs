/*
 * Declares the scalar columns shared by CountryCommon, CountryCommonDto, CountryCommonModel and
 * CountryCommonShortDto. Apart from the country-specific group, the layout matches
 * ContinentCommonBase member for member: affiliation keys, message routing, correlation, state,
 * approval, synchronization and audit. The country group mixes required and optional values.
 * Non-nullable ones such as ISON2 and CurrencyMinorUnit read 0 when unset, while nullable ones
 * read null, so 0 and "unknown" stay distinguishable only where the type allows null.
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
    /// Represents a base entity in the database for information about a country and its various attributes, codes, and characteristics.
    /// </summary>
    public abstract partial class CountryCommonBase : MainSubCategoryBaseEntity
                , ICountry, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute
                , ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        #region IBaseEntity


        /// <summary>
        /// The override returns the constant 60701, which differs from ContinentCommonBase's 60700.
        /// </summary>
        public override int EntityKey { get => 60701; }

        #endregion IBaseEntity


        #region ICountry

        public long? SubcategoryTypeId { get; set; }                               
        /// <summary>
        /// ISON2 is a non-nullable int, so a country created without it holds 0. ISON3 is int?, so
        /// a missing value stays null.
        /// </summary>
        public int ISON2 { get; set; }                                
        public int? ISON3 { get; set; }                               

        public string ISOA2 { get; set; }                             
        public string ISOA3 { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        /// <summary>
        /// CurrencyMinorUnit is a non-nullable decimal, so an unset value reads as 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        public decimal CurrencyMinorUnit { get; set; }
        public string LanguageCode { get; set; }
        public string LanguageName { get; set; }
        /// <summary>
        /// POPEST and AreaInkmSquare are nullable decimals, so null marks a value that is absent
        /// rather than zero.
        /// </summary>
        public decimal? POPEST { get; set; }
        public decimal? AreaInkmSquare { get; set; }
        /// <summary>
        /// IsEuropeanUnion is a bool?, which has three states: true, false, and null for not
        /// recorded.
        /// </summary>
        public bool? IsEuropeanUnion { get; set; }
        public string ImagePath { get; set; }            

        public string Icon { get; set; }   
                                  
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// AdministrativeData is typed as string but stored as jsonb, so PostgreSQL accepts only
        /// text that parses as JSON. A null string is stored as SQL null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion ICountry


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
        /// ExtendedData stores a string-keyed dictionary of arbitrary values in one jsonb column
        /// rather than in separate columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion INavigationAccessPath


        #region IFlexDataRoute


        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }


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
        /// With Identity generation, a Version left at 0 is omitted from the insert and filled from
        /// the database. A non-zero value set beforehand is sent as it stands. SyncId behaves the
        /// same way.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable, so an instance that never sets it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization


        #region IEmployeeBase

        /// <summary>
        /// The audit keys are four independent nullable Guids. An employee may be recorded without
        /// an employer, or the reverse.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IEmployeeBase
    }
}
