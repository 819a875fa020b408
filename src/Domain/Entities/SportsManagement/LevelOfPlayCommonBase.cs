/*
 * Carries the scalar and key properties of a level of play. LevelOfPlayCommon, its DTOs and its
 * model derive from this abstract class, and the entity binds most of its navigations to keys
 * declared here by name. It extends MainSubCategoryBaseEntity and lists many capability
 * interfaces, backed by properties grouped as display values, affiliation keys, time span, message
 * routing, correlation, state ids, approval, synchronization and audit tracking. Storage hints are
 * given by attributes: BsonSerializer for MongoDB, timestamptz and jsonb for PostgreSQL, and
 * database identity for Version and SyncId. Apart from a constant EntityKey it has no logic.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using Microsoft.EntityFrameworkCore;
    using MongoDB.Bson.Serialization.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.BucketManager;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.ProfessionManagement;
    using FenlaLin.Domain.Entities.SportsManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Models.CommonConstants;
    using FenlaLin.Domain.Models.ModelCollection;
    using Melvolin.Resource.Attributes;
    using FenlaLin.Domain.Utilities;

    /// <summary>   A level of play common base. </summary>
    ///
    /// <seealso cref="T:FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity"/>
    /// <seealso cref="T:FenlaLin.Domain.Entities.SportsManagement.Interface.ILevelOfPlay"/>
    /// <seealso cref="T:FenlaLin.Domain.Contracts.INavigationAccessPath"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IObjectAffiliation"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.ITransactionAffiliation"/>
    /// <seealso cref="T:FenlaLin.Domain.Contracts.IProposerAffiliation"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.ITime"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IFlexDataRoute"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.ITransitRoute"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.ICorrelation"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.ITrack"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IMassTransitRoute"/>
    /// <seealso cref="T:FenlaLin.Domain.Models.ModelCollection.ITransactionStatus"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IStateFul"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IApprobationBase"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IDataSynchronization"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IVersion"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IUserBase"/>
    /// <seealso cref="T:FenlaLin.Domain.Interfaces.IEmployeeBase"/>

    public abstract class LevelOfPlayCommonBase : MainSubCategoryBaseEntity, ILevelOfPlay, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>   Gets the entity key. </summary>
        ///
        /// <value> The entity key. </value>

        public override int EntityKey
        {
            get
            {
                // A fixed literal, the same for every instance. It overrides the base's EntityKey,
                // so code reading EntityKey through MainSubCategoryBaseEntity gets this value for
                // any level of play.
                return 20230;
            }
        }

        #region Attributes

        #region Reference
        /// <summary>
        /// Typed long? while the other keys here are Guid?. LevelOfPlayCommon's SubcategoryType
        /// navigation binds to it by nameof, so its type must suit the SubCategoryCore key it
        /// points at.
        /// </summary>
        public long? SubcategoryTypeId { get; set;}

        /// <summary>   Gets or sets the identifier of the playing skill. </summary>
        ///
        /// <value> The identifier of the playing skill. </value>

        [BsonSerializer(typeof(BsonNullableGuidSerializer)), Reference(typeof(SkillCommon))]
        public Guid? PlayingSkillId { get; set; }

        #endregion Reference

        #region Display
        /// <summary>   Gets or sets the icon. </summary>
        ///
        /// <value> The icon. </value>

        public string? Icon { get; set; }

        /// <summary>   Gets or sets the infographic. </summary>
        ///
        /// <value> The infographic. </value>

        [TypeConverter(typeof(ObjectTypeConverter))]
        public InfographicType Infographic { get; set; }


        /// <summary>   Gets or sets the level. </summary>
        ///
        /// <value> The level. </value>

        public int PlayLevel { get; set; }
        #endregion Display

        #region Software
        #endregion Software

        #region Administration

        #region ForeignKey

        /// <summary>
        /// Of the Guid keys in this region, PrivacyPolicyId and the three consent ids have
        /// navigations in LevelOfPlayCommon, while ProposerId, TransactionId and ObjectId have
        /// none.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// BsonNullableGuidSerializer makes the MongoDB driver use that serializer for the nullable
        /// Guid instead of its default handling.
        /// </summary>
        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// The proposer is held twice, as the Guid ProposerId and the numeric ProposerKey. Nothing
        /// here keeps them consistent, so code that sets one should set the other.
        /// </summary>
        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? TransactionConsentId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ObjectConsentId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// The object side's numeric key is named ObjectAffiliationKey, not ObjectKey, which breaks
        /// the ProposerKey and TransactionKey naming pattern.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        #endregion ForeignKey

        #region Audit

        /// <summary>
        /// DateTimeOffset keeps each value's own offset, and the DataType string names timestamptz
        /// as the intended PostgreSQL column type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// TimeZoneId is free text. StartUtc and EndUtc below are plain auto-properties, not
        /// derived from it or from StartDateTime and EndDateTime, so they hold only what callers
        /// assign.
        /// </summary>
        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        [Computed(true)]
        public DateTimeOffset? StartUtc { get; set; }

        [Computed(true)]
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// There is no initializer, so ExtendedData is null on a new instance although its type
        /// isn't marked nullable; check for null before adding keys. Column(TypeName = "jsonb")
        /// asks for a PostgreSQL jsonb column to hold the dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        [Computed]
        public Dictionary<String, Object> ExtendedData { get; set; }

        /// <summary>
        /// Routing values are stored as plain strings and flags. Headers is one string, not a
        /// collection, so any structure inside it is set by whatever code writes it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>   Gets or sets the ExpirationTime  </summary>
        ///
        /// <value> The ExpirationTime </value>

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>   Gets or sets the accounting key. </summary>
        ///
        /// <value> The accounting key. </value>

        public int? AccountingKey { get; set; }

        #region Correlation
        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ParentCorrelationId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion Correlation

        #region Ephemeral
        /// <summary>
        /// LevelOfPlayCommon binds its Action, Event, Activity, Contract, CurrentStatus and
        /// CurrentCommStatus navigations to these ids by nameof, so renaming one here breaks
        /// compilation there.
        /// </summary>
        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ActionId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? EventId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ActivityId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int, so it reads 0 until set, while CurrentStatusId stays
        /// null. The two are stored separately, and nothing here keeps them in step.
        /// </summary>
        public int CurrentState { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CurrentStatusId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Ephemeral

        #endregion Audit

        #region Localization
        #endregion Localization

        #region Remark

        [TypeConverter(typeof(ObjectTypeConverter))]
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion Remark

        #endregion Administration

        #endregion Attributes

        #region Approval

        /// <summary>
        /// Null is kept distinct from false. ApprovedOn and the approver ids are separate values
        /// that nothing in this class sets along with it.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ApprovedByEmployeeId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approval

        #region DataSynchronization
        /// <summary>
        /// Identity generation means EF Core expects the database to produce Version on insert and
        /// reads the generated value back after saving. SyncId below is generated the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset Timestamp reads DateTime.MinValue rather than null.
        /// The three flags around it default to false.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        #endregion DataSynchronization

        #region Tracking

        /// <summary>
        /// These six tracking ids back the CreatedBy and ModifiedBy navigations in
        /// LevelOfPlayCommon. The user ids and the employee and employer ids are independent, so
        /// any combination of them may be filled.
        /// </summary>
        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CreatedByUserId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ModifiedByUserId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CreatedByEmployeeId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? CreatedByEmployerId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ModifiedByEmployeeId { get; set; }

        [BsonSerializer(typeof(BsonNullableGuidSerializer))]
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Tracking
    }
}
