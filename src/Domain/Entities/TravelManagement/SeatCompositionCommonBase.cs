/*
 * Defines the stored shape of a seat composition. It covers capacity and seat class flags,
 * attendee bounds, proposer/transaction/object affiliation keys, message routing fields,
 * correlation and tracking ids, state and approval data, sync flags and audit keys. It holds
 * scalar keys only: SeatCompositionCommon adds the navigations, while the DTO and model classes
 * reuse these fields. Initializers set the defaults, so a new instance starts in the initial
 * state, with certification unchecked and the broadcast, download and delta flags false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement
{
    public abstract class SeatCompositionCommonBase :
        MainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        ISeatComposition,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus

    {
        /// <summary>
        /// A fixed per-type number returned by the override rather than stored, and NotMapped keeps
        /// it out of the table.
        /// </summary>
        [NotMapped]
        public override int EntityKey => 40424;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Assigned by the database on insert, like Version and SyncId below, so read it back after
        /// saving rather than relying on a value set in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeatCompositionNo { get; set; }


        public Guid? ClassLevelId { get; set; }
        public Guid? SellerId { get; set; }
        public int TotalCapacity { get; set; }

        /// <summary>
        /// These are nullable flags, so null means not stated, which is different from false.
        /// </summary>
        public bool? IsFirstClasseseats { get; set; }
        public bool? IsBusinessClasseseats { get; set; }
        public bool? IsEconomyClasseseats { get; set; }
        public bool? IsSecondClasseseats { get; set; }
        public bool? IsOtherClasseseats { get; set; }
  
        public bool? IsStandingSpaces { get; set; }
        /// <summary>
        /// Both default to 0, and this class does not relate them to each other or to
        /// TotalCapacity.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.NoGraphic;


        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each affiliation comes as a Guid id with a long key beside it, for proposer, transaction
        /// and object alike.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so arbitrary key/value data can be kept without
        /// schema changes.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }


        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers are kept as one string, not a collection, so any parsing is left to the code
        /// that reads them.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //Apex
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Stored as the int value of StateCode and starting at Initial, so existing enum members
        /// must keep their numbers.
        /// </summary>
        public int CurrentState { get; set; } = (int)StateCode.Initial;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; } = Certification.NotChecked;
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

        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Non-nullable with no initializer, so when unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;


        //Common
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Protected because the class is abstract; only the derived entity, DTO and model classes
        /// construct it.
        /// </summary>
        protected SeatCompositionCommonBase()
        {

        }
    }
}
