/*
 * Defines a class-level record as an abstract base of scalar columns plus a concrete entity that
 * adds navigations. The base groups its fields into travel-class flags, privacy and consent keys,
 * message-routing values, correlation and tracking ids, status keys, goods and approval flags,
 * sync counters and audit keys. ClassLevelCommon attaches a ForeignKey navigation to most of the
 * Guid keys, so the key is the stored value and the navigation is the loaded object. Because the
 * base is abstract, only subclasses such as ClassLevelCommon are instantiated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    // *****************

    
    public abstract class ClassLevelCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IClassLevel
    {
        /// <summary>
        /// Protected, so only subclasses can run it.
        /// </summary>
        protected ClassLevelCommonBase()
        {
        }


        /// <summary>
        /// A fixed entity key, 19011, for class-level records and every subclass.
        /// </summary>
        public override int EntityKey { get { return 19011; } }


        /// <summary>
        /// Nullable, so a record may have no subcategory type. ClassLevelCommon maps its
        /// SubcategoryType navigation onto this key.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        #region Extended Properties

        /// <summary>
        /// Each class flag has three states, and null means not stated, which is different from
        /// false. Nothing here stops several flags from being true at once.
        /// </summary>
        public bool? IsFirstClass { get; set; }


        public bool? IsBusinessClass { get; set; }


        public bool? IsEconomyClass { get; set; }


        public bool? IsSecondClass { get; set; }


        public bool? IsOtherClass { get; set; }


        public string Icon { get; set; }


        public InfographicType Infographic { get; set; }



        /// <summary>
        /// Each consent uses three fields: a Guid for the consent record, a Guid for the party or
        /// item, and a long key. In ClassLevelCommon, only the consent ids and PrivacyPolicyId get
        /// navigations; ProposerId, TransactionId, ObjectId and the long keys stay plain values.
        /// </summary>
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

        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so any string-keyed values can be saved without
        /// schema changes. It is null until something assigns a dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }



        #region Transit Route

        /// <summary>
        /// The transit route fields are plain optional columns. Headers is a single string, so any
        /// structure inside it is up to the code that writes and reads it.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Tagged with the custom data type name timestamptz, which is PostgreSQL's timestamp with
        /// time zone.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        #endregion Transit Route


        #region Correlation

        /// <summary>
        /// Neither correlation id has a navigation; they are values for matching related records,
        /// not foreign keys.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion Correlation


        #region Track

        public Guid? TrackingNumber { get; set; }

        #endregion Track


        #region Status

        /// <summary>
        /// Each of these Guid keys has a matching navigation in ClassLevelCommon.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so a new record starts at 0. The status record
        /// itself is referenced separately through CurrentStatusId.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Status
        #endregion

        #region ExtendedApprobation
        /// <summary>
        /// These follow the same three-state rule as the class flags, where null means not stated.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion ExtendedApprobation

        #region Approvation

        /// <summary>
        /// IsApproved, ApprovedOn and the two approver keys are separate columns, so code that
        /// approves a record must set each one itself.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approvation



        #region Common Data Synchronization
        /// <summary>
        /// Marked as generated on insert, so the database supplies Version and SyncId when a row is
        /// added, and Entity Framework reads them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These flags and Timestamp are non-nullable, so until they are set they default to false
        /// and DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion Common Data Synchronization

        #region UserBase
        /// <summary>
        /// Each audit key has a matching navigation in ClassLevelCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        #endregion UserBase
        
        #region EmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion EmployeeBase
    }



    // **********


    
    public class ClassLevelCommon : ClassLevelCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// The parameterless constructor lets Entity Framework and serializers create instances.
        /// </summary>
        public ClassLevelCommon()
        {
        }


        #region Assocations

        /// <summary>
        /// SubcategoryType resolves through the base's long? key. SubCategory resolves through a
        /// SubcategoryId property inherited via MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }


        #region Extended Properties

        /// <summary>
        /// These navigations are typed as interfaces, and each one resolves through the Guid key of
        /// the same name plus Id on the base.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }


        #region Status

        /// <summary>
        /// There is one status navigation per status key on the base. CurrentState has none because
        /// it is a plain int.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion Status
        #endregion

        #region Approvation

        /// <summary>
        /// These tie the approver keys to the employee and employer records.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approvation

        #region UserBase

        /// <summary>
        /// These link the audit user keys to user records.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        #endregion UserBase

        #region EmployeeBase

        /// <summary>
        /// These link the creating and modifying employee and employer keys to their records.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion EmployeeBase
        #endregion
    }
}
