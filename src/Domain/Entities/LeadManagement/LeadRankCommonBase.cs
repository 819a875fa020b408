/*
 * Holds the scalar columns for a lead rank: a score range, an icon and an infographic. It also
 * repeats the privacy, messaging, correlation, state-flow, approval, data-synchronization and
 * employee-scope fields that LeadDetailCommonBase declares. Unlike that class, it has no route,
 * geometry or user-id columns, no product flags apart from Certification, and no ScaleBaseId. The
 * class is abstract with a protected constructor and no logic; it only stores values for derived
 * classes.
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

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public abstract class LeadRankCommonBase : MainSubCategoryBaseEntity, ILeadRank
    {
        /// <summary>
        /// The value is fixed for every instance and distinct from LeadDetailCommonBase's 10003.
        /// </summary>
        public override int EntityKey => 10007;



        
            public long? SubcategoryTypeId { get; set; }
        
        /// <summary>
        /// Both bounds are non-nullable decimals that default to 0, and nothing here orders them,
        /// so code relying on MinScorePoints not exceeding MaxScorePoints must check it.
        /// </summary>
        public decimal MaxScorePoints { get; set; }
        

        public decimal MinScorePoints { get; set; }
        

        public string Icon { get; set; }

        
        public InfographicType Infographic { get; set; }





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




        #region FlexData

        /// <summary>
        /// The dictionary is stored as a JSON object in a jsonb column, so its values must be
        /// representable in JSON to survive a reload.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion FlexData


        #region MassTransit 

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
        /// The property is non-nullable, so an unset CurrentState is 0 while the status ids beside
        /// it stay null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion State Flow


        #region ProductService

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
        /// The database fills Version and SyncId on insert, and they are read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp defaults to DateTime.MinValue when never set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        #endregion DataSynchronization



        #region EmployeeScope

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion EmployeeScope



        /// <summary>
        /// Only derived classes can call this constructor; it forwards to the base constructor.
        /// </summary>
        protected LeadRankCommonBase() : base() { }
    }
}
