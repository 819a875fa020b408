/*
 * Declares the columns shared by the banquet-table entity and its Dto, Model and ShortDto forms.
 * These cover table number, seating and attendance limits, a 2-D polygon plan and JSON blobs, plus
 * consent and affiliation ids, scheduling, message routing, correlation, approval, synchronization
 * and audit fields. Because the class is abstract, it is used through those subclasses. The ids
 * here are the keys that BanquetTableCommon's [ForeignKey] strings name, so renaming one means
 * updating that string. The class only stores values; it computes nothing and checks no ranges.
 */
using FenlaLin.Domain.Entities.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public abstract class BanquetTableCommonBase: MainSubCategoryBaseEntity, IBanquetTable
    {
        /// <summary>
        /// Fixed constant overriding the base's EntityKey; the four subclasses shown all inherit it
        /// unchanged.
        /// </summary>
        public override int EntityKey => 90404;

        public Int64? SubcategoryTypeId { get; set; }
        #region Member Variables
        /// <summary>
        /// The database assigns this as an identity value on insert, as it does for Version and
        /// SyncId below.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 BanquetTableNo { get; set; }

        public Guid? ClassLevelId { get; set; }

        // affiliation with multi tenant tables identified by DinerOwnerId
        public Guid? DinerOwnerConsentId { get; set; }
        public Guid? DinerOwnerId { get; set; }

        public Int32 TotalNumberOfSeats { get; set; }

        /// <summary>
        /// Nullable flags: null means unset, which is distinct from false.
        /// </summary>
        public Boolean? IsReserved { get; set; }
        public Boolean? IsShared { get; set; }

        /// <summary>
        /// Plain ints that default to 0; this class enforces no relation between them or with
        /// TotalNumberOfSeats.
        /// </summary>
        public Int32 MaxAttendees { get; set; }
        public Int32 MinAttendees { get; set; }

        public String Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// PostgreSQL polygon type from Npgsql; it is nullable, so a table without a floor plan
        /// stores null.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Stored as jsonb: AdministrativeData holds raw JSON text, while ExtendedData below is a
        /// dictionary whose values must be serializable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public String AdministrativeData { get; set; }
        #endregion Member Variables


        #region Affiliation,Transaction, Alert

        public Guid? PrivacyPolicyId { get; set; }

        // Payer
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object affiliation each carry a consent id, a Guid id and an
        /// Int64 key as independent values, and nothing here keeps them in step.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Int64? ProposerKey { get; set; }

        //Payment
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Int64? TransactionKey { get; set; }

        //Affiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public Int64? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// StartDateTime, EndDateTime, StartUtc, EndUtc, TimeZoneId and TimeDuration are not
        /// derived from one another in this class, so whoever writes them must set them
        /// consistently.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public Int32? NumberOfSlots { get; set; }
        public Int32? NumberOfShifts { get; set; }
        public String TimeZoneId { get; set; }
        public Boolean IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<String, Object> ExtendedData { get; set; }

        //IFlexDataRoute
        public String ExchangeName { get; set; }
        /// <summary>
        /// Message-routing metadata; Headers is a single string rather than a map.
        /// </summary>
        public String RoutingKey { get; set; }
        public String Headers { get; set; }
        public String MessageType { get; set; }
        public Int32? Priority { get; set; }
        public String ReplyToQueue { get; set; }
        public Boolean? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //ICorrelation
        public Int32? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        //ITrack
        public Guid? TrackingNumber { get; set; }

        //IStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int that defaults to 0 and is separate from the two
        /// nullable status ids that carry links.
        /// </summary>
        public Int32 CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //IApprobationBase
        public Certification Certification { get; set; }
        public Boolean? IsRequisite { get; set; }
        public Boolean? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Synchronization flags default to false, and Timestamp defaults to DateTime.MinValue if
        /// never set.
        /// </summary>
        public Boolean IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public Boolean IsDownload { get; set; }
        public Boolean IsDeltaServe { get; set; }


        #endregion Affiliation,Transaction, Alert

        #region Creation/Modification Info
        // IUserBase and IEmployeeBase Members
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Creation/Modification Info
    }
}
