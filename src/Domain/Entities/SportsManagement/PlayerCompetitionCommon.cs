/*
 * Declares a persisted record, its related-record entity and the flat shapes it is copied into.
 * PlayerCompetitionCommonBase holds every scalar column and foreign-key id.
 * PlayerCompetitionCommon adds navigations bound to those ids by [ForeignKey].
 * PlayerCompetitionCommonDto inherits the same scalars and swaps each navigation for a short DTO.
 * The record adds a generated number, a message, a registration deadline and a participant count,
 * and it has no level-of-play link. All state is plain get/set properties with no validation or
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using Action = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;


namespace FenlaLin.Domain.Entities.SportsManagement;

public abstract class PlayerCompetitionCommonBase : MainSubCategoryBaseEntity, IPlayerCompetition
{
    /// <summary>
    /// Constant for every instance and different from the value used by the number-of-player
    /// record, so it identifies the record type, not a row.
    /// </summary>
    public override int EntityKey => 20234;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Marked Identity, as are Version and SyncId, so the database generates all three values on
    /// insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int PlayerCompetitionNo { get; set; }

    /// <summary>
    /// Message and MessageLingoKey are independent and nullable; nothing here requires one when the
    /// other is set.
    /// </summary>
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }

    /// <summary>
    /// The deadline is a DateTime while StartDateTime is a DateTimeOffset, and nothing checks that
    /// the deadline falls before the start.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? RegistrationDeadLine { get; set; }

    /// <summary>
    /// NumberOfParticipants may be null, while MaxAttendees and MinAttendees default to 0. No code
    /// here compares the count with either bound or checks Min against Max.
    /// </summary>
    public int? NumberOfParticipants { get; set; }
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; } // Foreign key
    public Guid? ProposerConsentId { get; set; } // Foreign key

    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in the entity, so only their ids
    /// and long? keys are stored.
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; } // Foreign key
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; } // Foreign key
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }


    #region ITime

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// The time zone, the UTC copies and the local start and end are set separately; nothing
    /// derives one from another or orders start before end.
    /// </summary>
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    #endregion

    #region FlexData
    /// <summary>
    /// Stores free-form key/value data as one PostgreSQL jsonb document.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }


    #endregion

    #region ITransitRoute

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is a single string, so the caller must serialize any header set into it.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    #endregion

    #region ICorrelation

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion

    #region ITrack

    public Guid? TrackingNumber { get; set; }

    #endregion

    #region IMassTransitRoute

    public Guid? ActionId { get; set; } // Foreign key
    public Guid? EventId { get; set; } // Foreign key
    public Guid? ActivityId { get; set; } // Foreign key
    public Guid? ContractId { get; set; } // Foreign key

    #endregion

    #region IStateFul

    /// <summary>
    /// CurrentState defaults to 0 and is not kept in step with the two status links below.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region IApprobationBase

    /// <summary>
    /// Certification starts at its enum zero value. IsApproved is nullable, so "never decided"
    /// reads as null, not false.
    /// </summary>
    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }


    public Guid? ApprovedByEmployeeId { get; set; } // Foreign key
    public Guid? ApprovedByEmployerId { get; set; } // Foreign key

    #endregion

    #region IVersion

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #endregion

    #region IDataSynchronization

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is non-nullable and holds DateTime.MinValue until set.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region IUserBase

    public Guid? CreatedByUserId { get; set; } // Foreign key
    public Guid? ModifiedByUserId { get; set; } // Foreign key

    #endregion

    #region IEmployeeBase

    public Guid? CreatedByEmployeeId { get; set; } // Foreign key
    public Guid? CreatedByEmployerId { get; set; } // Foreign key
    public Guid? ModifiedByEmployeeId { get; set; } // Foreign key
    public Guid? ModifiedByEmployerId { get; set; } // Foreign key

    #endregion
}

/// <summary>
/// The persisted entity. It pairs each base foreign-key id with a navigation through [ForeignKey];
/// it has no LevelOfPlay link, since the base has no such id.
/// </summary>
public class PlayerCompetitionCommon : PlayerCompetitionCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// Both navigations target SubCategoryCore, so the ForeignKey name is what separates them:
    /// SubcategoryTypeId from the base, or a property named SubcategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    #region ITime

    #endregion

    #region FlexData

    #endregion

    #region IProposerAffiliation

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    /// <summary>
    /// Distinct ForeignKey names keep the three IConsent navigations on separate columns instead of
    /// one shared relationship.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    #endregion

    #region ITransactionAffiliation

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    #endregion

    #region IObjectAffiliation

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #endregion

    #region ICorrelation

    #endregion

    #region ITrack

    #endregion

    #region IMassTransitRoute

    /// <summary>
    /// Action here is the file's alias for IAction, not System.Action.
    /// </summary>
    [ForeignKey("ActionId")]
    public Action? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    #endregion

    #region ITransitRoute

    #endregion

    #region IStateFul

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion

    #region ApprobationBase

    /// <summary>
    /// Approver, creator and modifier each come from separate nullable employee and employer ids,
    /// so any combination of the two can be recorded.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion

    #region IVersion

    #endregion

    #region IDataSynchronization

    #endregion

    #region IUserBase

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    #endregion

    #region IEmployeeBase

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }


    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }


    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }


    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Data Transfer Object (DTO) for ... Common
/// </summary>
public class PlayerCompetitionCommonDto : PlayerCompetitionCommonBase
{
    #region IMainSubCategoryBaseEntity

    /// <summary>
    /// Property names match the entity's navigations one for one, but each holds a short DTO of the
    /// related record, so the DTO keeps every base scalar and only summaries of linked records.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }

    #endregion
    #region ITime

    #endregion

    #region FlexData

    #endregion

    #region IProposerAffiliation

    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    #endregion

    #region ITransactionAffiliation

    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    #endregion

    #region IObjectAffiliation

    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion

    #region ICorrelation

    #endregion

    #region ITrack

    #endregion

    #region IMassTransitRoute

    public StateManagement.ActionCommonShortDto? Action { get; set; }
    public StateManagement.EventCommonShortDto? Event { get; set; }
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    #endregion

    #region ITransitRoute

    #endregion

    #region IStateFul

    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion

    #region IApprobationBase

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion

    #region IVersion

    #endregion

    #region IDataSynchronization

    #endregion

    #region IUserBase

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion

    #region IEmployeeBase

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Adds nothing to the base, so it carries only scalar columns and ids;
/// PlayerCompetitionCommonModel below has the same shape.
/// </summary>
public class PlayerCompetitionCommonShortDto : PlayerCompetitionCommonBase
{

}

public class PlayerCompetitionCommonModel : PlayerCompetitionCommonBase
{

}
