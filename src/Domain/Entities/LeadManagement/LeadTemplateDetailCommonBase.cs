using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NpgsqlTypes;
using System.Collections.Concurrent;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using SubCategoryCore = FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Common base of a lead template detail
    /// </summary>
    public abstract class LeadTemplateDetailCommonBase : MainSubCategoryBaseEntity, ILeadTemplateDetail
    {
        public override int EntityKey { get => 10001; }

       /// <summary>
        /// SubcategoryType
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// Merchandise
        /// </summary>
        public Guid? MerchandisesId { get; set; }

        /// <summary>
        /// Catalogue
        /// </summary>
        public Guid? CatalogueId { get; set; }
        
        /// <summary>
        /// SubWizardConsent
        /// </summary>
        public Guid? SubWizardConsentId { get; set; }

        /// <summary>
        /// SubWizard
        /// </summary>
        public Guid? SubWizardId { get; set; }

        /// <summary>
        /// ChoiceLabel
        /// </summary>
        public Guid? ChoiceLabelId { get; set; }

        /// <summary>
        /// UPC
        /// </summary>
        public string MerchandiseBarcode { get; set; }

        /// <summary>
        /// UnitQuantity
        /// </summary>
        public int UnitQuantity { get; set; }

        /// <summary>
        /// ChildCatalogue
        /// </summary>
        public Guid? ChildCatalogueId { get; set; }

        /// <summary>
        /// QTYRatio
        /// </summary>
        public decimal? QTYRatio { get; set; }

        /// <summary>
        /// ServiceHour
        /// </summary>
        public Guid? ServiceHourId { get; set; }

        /// <summary>
        /// WorkingShift
        /// </summary>
        public Guid? WorkingShhiftId { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Infographic
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// ArialPlan2D
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// GeoLocalRadius
        /// </summary>
        public decimal? GeoLocalRadius { get; set; }
       
        /// <summary>
        /// CenterPoint
        /// </summary>
        public NpgsqlPoint? CenterPoint { get; set; }

        /// <summary>
        /// MaxDistance
        /// </summary>
        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// AdministrativeData
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        /// <summary>
        /// PrivacyPolicyId
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerConsentId
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// ProposerKey
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// TransactionConsentId
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// TransactionId
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// TransactionKey
        /// </summary>
        public long? TransactionKey { get; set; }

        /// <summary>
        /// ObjectConsentId
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// ObjectId
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// ObjectAffiliationKey
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }


        /// <summary>
        /// Json
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// StartLocation
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// CurrentLocation
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// EndLocation
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        /// <summary>
        /// EndDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        
        /// <summary>
        /// TimeDuration
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        
        /// <summary>
        /// NumberOfSlots
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// NumberOfShifts
        /// </summary>
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// TimeZoneId
        /// </summary>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// IsAllDayEvent
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// EndUtc
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Documentation
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
    
        /// <summary>
        /// AmqpRoute
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// AmqpRoute
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Headers
        /// </summary>
        public string Headers { get; set; }
            
        /// <summary>
        /// MessageType
        /// </summary>
        public string MessageType { get; set; }  

        /// <summary>
        /// Priority
        /// </summary>
        public int? Priority { get; set; }     

        /// <summary>
        /// ReplyTo
        /// </summary>
        public string ReplyToQueue { get; set; }   

        /// <summary>
        /// IsPersisted
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// The scalars from here on are non-nullable where declared so. CurrentState is an int and
        /// Timestamp is a DateTime, so an unset row holds 0 and DateTime.MinValue rather than null.
        /// IsBroadcast, IsDownload, IsDeltaServe and IsAllDayEvent default to false. ExpirationTime
        /// and ApprovedOn are DateTime, while StartDateTime, EndDateTime, StartUtc and EndUtc are
        /// DateTimeOffset. Keep this in mind when comparing or converting them, because the
        /// DateTime values carry no offset of their own. The nullable Is flags in the decision box
        /// and approval regions have three states: null means not set, which is distinct from
        /// false.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// ParentCorrelationId for Nested saga handling
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// CorrelationId 
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// HashIdentifier
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionId
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// EventId
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// ActivityId
        /// </summary>
        public Guid? ActivityId { get; set; }
        
        /// <summary>
        /// ContractId
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// CurrentStatusId
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// CurrentCommStatus
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #region IPrimaryDecisionBox

        /// <summary>
        /// IsAccount
        /// </summary>
        public bool? IsAccount { get; set; }

        /// <summary>
        /// IsGoods
        /// </summary>
        public bool? IsGoods { get; set; }

        /// <summary>
        /// IsService
        /// </summary>
        public bool? IsService { get; set; }

        /// <summary>
        /// IsProduct
        /// </summary>
        public bool? IsProduct { get; set; }

        #endregion
        
        #region IApprobationBase

        /// <summary>
        /// Certification
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// IsRequisite
        /// </summary>
        public bool? IsRequisite { get; set; }
        
        /// <summary>
        /// IsConfirmed
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ConfirmOn
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// EmployeeRefId
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerRefId
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization

        /// <summary>
        /// Version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// SyncId
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp
        /// This is for syncronization
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// is downloaded
        /// only for elastic entities
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// okay to download change to delta feed
        /// only for elastic entities
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Creator
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Modifier.
        /// </summary> 
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// EmployeeId
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerId
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// EmployeeId
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// EmployerId
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        #region IUnitConversionCommon

        /// <summary>
        /// ScaleBaseId
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        #endregion
    }
}
