/*
 * Holds every scalar column shared by the lead-detail classes: nullable Guid keys for related
 * records, flags, geometry values, jsonb data, route timing, messaging fields, state ids, approval
 * and audit ids, and sync counters. LeadDetailCommon, LeadDetailCommonDto, LeadDetailCommonModel
 * and LeadDetailCommonShortDto all derive from it, so a column added here appears in each of them.
 * The class is abstract with a protected constructor and holds no logic; values are only stored
 * and read.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;

using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Enums;

using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public abstract class LeadDetailCommonBase : MainSubCategoryBaseEntity, ILeadDetail
    {
        /// <summary>
        /// The value is fixed per type and returned for every instance; LeadRankCommonBase returns
        /// 10007, so each entity class carries its own value.
        /// </summary>
        public override int EntityKey => 10003;



        
            /// <summary>
            /// This is the only Id property here typed long? rather than Guid?. LeadDetailCommon
            /// binds its SubcategoryType navigation to it by name.
            /// </summary>
            public long? SubcategoryTypeId { get; set; }
        
        

        public Guid? CurrencyId { get; set; }
        
        

        public Guid? MerchandisesId { get; set; }
        
        

        public Guid? CatalogueId { get; set; }
        
        

        public Guid? SubWizardConsentId { get; set; }
        
        

        /// <summary>
        /// SubWizardId has no navigation in LeadDetailCommon, and neither do GeoLocationId,
        /// ProposerId, TransactionId or ObjectId. Each is stored as a plain value.
        /// </summary>
        public Guid? SubWizardId { get; set; }
        
        

        public Guid? ChoiceLabelId { get; set; }
        
        

        public bool? IsOutsourced { get; set; }
        
        

        public bool? IsLead { get; set; }
        
        

        public bool? IsBanked { get; set; }
        
        

        public string MerchandiseBarcode { get; set; }
        
        

        /// <summary>
        /// The property is non-nullable, so an unset quantity is stored as 0 rather than null.
        /// </summary>
        public int UnitQuantity { get; set; }
        
        

        public Guid? ChildCatalogueId { get; set; }
        
        

        public decimal? QTYRatio { get; set; }
        
        

        public Guid? ServiceHourId { get; set; }
        
        

        public Guid? WorkingShhiftId { get; set; }

        
        public string Icon { get; set; }

        
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Npgsql maps NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg to the PostgreSQL polygon, point
        /// and lseg types; the nullable wrappers let each column be null.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint {  get; set; }

        public NpgsqlLSeg? MaxDistance {  get; set; }        
        

        /// <summary>
        /// The string is stored in a jsonb column, so it must hold valid JSON text or be null, or
        /// PostgreSQL rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }





        #region Privacy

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
        #endregion Privacy



        #region TransitRoute 

        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartUtc and EndUtc hold a second copy of these times beside TimeZoneId. Nothing in this
        /// class keeps the pairs consistent, so code that sets one must set the other.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// This is a nullable TimeSpan, which Npgsql maps to a PostgreSQL interval.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }
        #endregion TransitRoute 


        #region FlexData

        /// <summary>
        /// The dictionary is serialized as a JSON object into a jsonb column, so only values that
        /// JSON can represent survive a save and reload.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion FlexData


        #region MassTransit 

        /// <summary>
        /// These are plain text and number columns; this class itself sends and reads no messages.
        /// </summary>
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
        #endregion MassTransit 


        #region Tracker

        #region Correlation

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion Correlation


        public Guid? TrackingNumber { get; set; }

        #region State Flow

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int beside the nullable CurrentStatusId, so an unset
        /// state reads as 0 while an unset status is null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion State Flow


        #region ProductService

        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }
        #endregion ProductService

        #region Approve 

        public bool? IsRequisite { get; set; }



        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Approve 


        #endregion Tracker


        #region DataSynchronization

        /// <summary>
        /// The database assigns Version and SyncId on insert and the values are read back; leaving
        /// them at 0 lets the database choose.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// The property is non-nullable, so an unset Timestamp holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        #endregion DataSynchronization


        #region UserManagement

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }
        #endregion UserManagement


        #region EmployeeScope

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion EmployeeScope



        public Guid? ScaleBaseId { get; set; }


        /// <summary>
        /// The constructor is protected, so only derived classes create instances; it passes
        /// straight to the base constructor.
        /// </summary>
        protected LeadDetailCommonBase() : base() { }
    }
}
