using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

using Action = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;
using Event = FenlaLin.Domain.Entities.StateManagement.Interface.IEvent;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Shared scalar shape of a subdivision record; unlike railway and roadway it has no Time or
    /// Base Tracker fields.
    /// </summary>
    public abstract class SubdivisionCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, Interface.ISubdivision, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Fixed kind key, distinct from the roadway's 60709.
        /// </summary>
        public override int EntityKey => 60702;

        public long? SubcategoryTypeId { get; set; }
        public Guid? ContinentId { get; set; }
        /// <summary>
        /// Self-reference to nest subdivisions; nothing shown here stops a record from naming
        /// itself or a descendant as parent.
        /// </summary>
        public Guid? ParentSubdivisionId { get; set; }

        public string SubdivisionCode { get; set; }
        /// <summary>
        /// Three-valued: null means unknown, distinct from false.
        /// </summary>
        public bool? IsEuropeanUnion { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }

        public Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Stored as a native polygon, named differently from the roadway's ArialPlan2D.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Must hold valid JSON to be stored in the jsonb column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }


        // Important : Notice that along with the navigation properties there are key properties that exist for looking up the a name or a title of certain Id..
        // It is recommended that If this Item already has a navigate property, then the related id should be referenced through its navigation property and vise versa..
        // In case the item has a key property but not navigation property, the developer might consider whether the navigation is applicable or not!
        // It is strongly recommened that performance optimization done by the developer, He/She should ensure that both scenarios for 1)remote end points and 2) local ends points are handled...

        #region Navigation Access Path


        #region Privacy Policy
        // It is important to note that the propsers privacy policy does not bare any significant when a proposer submits a certain task,
        // What is intersting about privacy policy is in governing how did others perceive to what can be published about a certain proposer
        public Guid? PrivacyPolicyId { get; set; }

        #endregion

        #region Proposer        
        /// <summary>
        /// ProposerKey is a long beside the Guid id and is not mapped as a foreign key here.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        #endregion

        #region Transaction
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }      

        #endregion

        #region Object
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion

        #endregion
         

        #region FlexData Route        
        /// <summary>
        /// Object values in the jsonb dictionary come back as JSON element types after a round
        /// trip.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }

        public int? Priority { get; set; }        
        public string ReplyToQueue { get; set; }
        #endregion

        #region MassTransit Route
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The Kind of this DateTime matters when it maps to timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        #endregion

        #region Tracker
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region State Manager
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Defaults to 0 on new records.
        /// </summary>
        public int CurrentState { get; set; }     
        #endregion

        #region State       
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
       
        /// <summary>
        /// Set with IsApproved and the approver keys.
        /// </summary>
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }        
        #endregion

        #region Versioning
        //Identity column for a row version uinque value..Cannot rely on Id to be Sequencial..
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion

        #region Database Syncronization      
        /// <summary>
        /// Database-generated like Version; values set in code are ignored on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue if never set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }      
        public bool IsDeltaServe { get; set; }
        #endregion

        #region User
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }


        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

       
    }
}
