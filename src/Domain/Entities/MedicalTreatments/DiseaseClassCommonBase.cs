/*
 * Shared scalar shape of a disease class, inherited by the entity, Dto, Model and ShortDto forms
 * so that all four carry the same columns. It declares the key ids that DiseaseClassCommon's
 * navigations point at, along with classification flags, a jsonb property bag, message-routing
 * fields, correlation and tracking ids, state, approval and synchronization data, and
 * employee/employer audit ids. Apart from EntityKey it has no logic: every value is a plain
 * auto-property, filled by callers or, for the Identity-marked ones, by the database.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;
using System.Collections.Generic;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;



namespace FenlaLin.Domain.Entities.MedicalTreatments
{
    /// <summary>
    /// Abstract, so it cannot be instantiated directly; its properties satisfy the interfaces
    /// listed here.
    /// </summary>
    public abstract class DiseaseClassCommonBase
                         : MainSubCategoryBaseEntity
                            , IDiseaseClass

                         , INavigationAccessPath

                         , IObjectAffiliation                           //>------- row: 7
                         , ITransactionAffiliation                      //>------- row: 8
                         , IProposerAffiliation                         //>------- row: 9
                         , IFlexDataRoute                               //>------- row: 10
                         , ITransitRoute                                //>------- row: 11
                         , ICorrelation                                 //>------- row: 12
                         , ITrack                                       //>------- row: 13
                         , IMassTransitRoute                            //>------- row: 14

                         , IStateFul                                    //>------- row: 22
                         , IApprobationBase                             //>------- row: 21

                         , IDataSynchronization                         //>------- row: 23

                         , IEmployeeBase                                //>------- row: 32
    {
        /// <summary>
        /// Returns a fixed constant for this type, overriding MainSubCategoryBaseEntity.
        /// MeasurementContextCommonBase returns 80610, so the value tells the two kinds apart.
        /// </summary>
        public override int EntityKey { get { return 80615; } }
       // === Type Base
        public long? SubcategoryTypeId { get; set; }
        // === DiseaseClass Base
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DiseaseClassNo { get; set; }

        /// <summary>
        /// DiseaseClassNo above is filled by the database on insert. ImagePath and Icon are
        /// nullable text with no length or format checks.
        /// </summary>
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }




        /// <summary>
        /// Infographic is a non-nullable enum, so a new instance holds the enum's zero value until
        /// it is set.
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// The three flags are bool?, so null (not stated) is kept apart from false. Nothing here
        /// stops more than one of them from being true.
        /// </summary>
        public bool? IsAnimal { get; set; }
        public bool? IsUser { get; set; }
        public bool? IsPlant { get; set; }
        // === MainSubCategoryBaseEntity Base
        // === NavigationAccessPath Base
        public Guid? PrivacyPolicyId { get; set; }

        // === ObjectAffiliation Base
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each affiliation pairs a Guid? id with a long? key. The two are set independently, and
        /// nothing keeps them in step.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        // === TransactionAffiliation Base
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        // === ProposerAffiliation Base
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        // === FlexDataRoute Base
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // === TransitRoute Base
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// timestamptz is PostgreSQL's timestamp-with-time-zone type, given here as a custom
        /// DataType name; the Timestamp property below carries no such attribute.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        // === Correlation Base
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are separate nullable ids, and nothing here links
        /// a record to its parent's value.
        /// </summary>
        public Guid? CorrelationId { get; set; }


        // === Track Base
        public Guid? TrackingNumber { get; set; }
        // === MassTransitRoute Base
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        // === TransactionStatus Base
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState is a plain int, 0 unless set, held alongside the optional CurrentStatusId
        /// and CurrentCommStatusId keys.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        // === DataSynchronization Base
        public Certification Certification { get; set; }

        // === ApprobationBase Base
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are Identity columns, so the database assigns them on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These four synchronization flags and Timestamp are non-nullable. An unset instance
        /// therefore has false flags and a Timestamp of DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        // === EmployeeBase Base
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy each record an employee and an employer separately, and
        /// DiseaseClassCommon binds all four keys to navigations.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        
    }
}
