/*
 * Holds the shared scalar columns of a user blood pressure reading: pulse, diastolic and systolic
 * values and an irregular-pulse flag. Alongside them it has the same id, routing, correlation,
 * status, approval, synchronization and audit fields as the glucose base, except that it has no
 * ScaleBaseId. Because the class is abstract, it takes effect only through derived types, and any
 * property added here reaches all of them.
 */
using System;
using System.Collections.Generic;

using Entity = FenlaLin.Domain.Entities;
using EntityBase = FenlaLin.Domain.Entities.Base;
using EntityInterface = FenlaLin.Domain.Entities.MedicalTests.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Y = FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.MedicalTests;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Implements IUserBloodPressure on the same MainSubCategoryBaseEntity base that the glucose
    /// type uses.
    /// </summary>
    public abstract class UserBloodPressureCommonBase : Entity.Base.MainSubCategoryBaseEntity, Entity.Base.IMainSubCategoryBaseEntityBase, EntityInterface.IUserBloodPressure
    {
        /// <summary>
        /// Returns a fixed constant for every blood pressure instance, different from the one the
        /// glucose base returns.
        /// </summary>
        public override int EntityKey { get { return 80501; } }

        public long? SubcategoryTypeId { get; set; }
        //INavigationId
        public Guid? UserId { get; set; }

        public int UnitQuantity { get; set; }

        public Guid? MeasurementContextId { get; set; }
        /// <summary>
        /// Pulse, diastolic and systolic are non-nullable decimals, so an unset reading is 0.
        /// Nothing here checks that values are positive or that Systolic exceeds Diastolic.
        /// </summary>
        public decimal PulseBeatsPerMinute { get; set; }
        public decimal Diastolic { get; set; }
        public decimal Systolic { get; set; }
        /// <summary>
        /// Because IsIrregularPulseDetected is nullable, null is kept distinct from false.
        /// </summary>
        public bool? IsIrregularPulseDetected { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public Y.InfographicType Infographic { get; set; }

        //IProposerAffiliation
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        //ITransactionAffiliation
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        //IObjectAffiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// additional json data
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic> ExtendedData { get; set; }

        //IMassTransitRoute 
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// ExpirationTime is nullable, so a reading may carry no expiration time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //Correlation ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        //IComStatus
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState above defaults to 0 when unset, while these status ids default to null.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //IApprobationBase
        public Y.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are both marked database-generated on add, so their values come from
        /// the database when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable, so left unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        //IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Unlike UserBloodGlucoseCommonBase, no ScaleBaseId follows these audit ids, so blood
        /// pressure records get no scale base key from this class.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
